/*
 * Holds the settings of a native dynamic-entity query: a geometry with a spatial relationship, a
 * vector of track ids and a where-clause string. Each setting is readable and writable through a
 * property that forwards to a native getter or setter. Unlike the other wrappers in this set, it
 * has a public constructor that creates the native object itself, besides the two factories that
 * wrap an existing handle. Every accessor traces the call, passes an out error slot and keeps the
 * involved wrappers alive past the native call before checking the error. Values live on the
 * native side, so every read asks native code again.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    #nullable enable
    using System;
    using System.Runtime.InteropServices;

    internal sealed class CoreDynamicEntityQueryParameters : CoreWrapperBase {
        
        /// <summary>
        /// Takes only the error slot, because no native object exists yet to pass as a handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_create", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityQueryParameters_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityQueryParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_getGeometry", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityQueryParameters_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the spatial relationship enum by value, so the getter has no handle to wrap.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_getSpatialRelationship", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreSpatialRelationship CoreRT_DynamicEntityQueryParameters_getSpatialRelationship(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_getTrackIds", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_DynamicEntityQueryParameters_getTrackIds(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString by value, which the getter turns into a managed string with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_getWhereClause", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_DynamicEntityQueryParameters_getWhereClause(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_setGeometry", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityQueryParameters_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_setSpatialRelationship", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityQueryParameters_setSpatialRelationship(IntPtr thisHandle, CoreSpatialRelationship value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_setTrackIds", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_DynamicEntityQueryParameters_setTrackIds(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other exports, this one is declared with DllImport alone and is internal
        /// rather than private. Its string parameter is marshaled as a null-terminated UTF-8 string
        /// (LPUTF8Str), so the runtime converts the managed string on every call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DynamicEntityQueryParameters_setWhereClause", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_DynamicEntityQueryParameters_setWhereClause(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Stores the handle unchecked; the public constructor passes zero here and sets the real
        /// handle afterwards.
        /// </summary>
        private CoreDynamicEntityQueryParameters(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Errors from the native destroy are written to errorInfoHandle and are not checked in
        /// this method.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_destroy", Handle);
            CoreRT_DynamicEntityQueryParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        protected override void DisposeCallbacks() {}
        
        /// <summary>
        /// A zero handle maps to null, and any other handle maps to a new wrapper.
        /// </summary>
        internal static CoreDynamicEntityQueryParameters? PrivateCreateFromHandle(IntPtr handle) {
            CoreDynamicEntityQueryParameters? returnValue = null;
            if (handle != IntPtr.Zero) {
                returnValue = new CoreDynamicEntityQueryParameters(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// Makes no zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreDynamicEntityQueryParameters PrivateCreateFromHandleInternal_CoreDynamicEntityQueryParameters(IntPtr handle) {
            return new CoreDynamicEntityQueryParameters(handle);
        }

        /// <summary>
        /// Runs the private constructor with a zero handle first, so the wrapper exists before the
        /// native object does. The trace begin receives default because there is no handle to log
        /// yet.
        /// </summary>
        public unsafe CoreDynamicEntityQueryParameters() : this(IntPtr.Zero) {
            IntPtr __returnValue;
            IntPtr outErrorHandle;
            System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_create", default);
            __returnValue = CoreRT_DynamicEntityQueryParameters_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
            // SetHandle runs whether or not create reported an error, so the Dispose on the next
            // step has the returned handle to release.
            SetHandle(__returnValue);
            // A nonzero error handle marks a failed create. The wrapper is disposed before the
            // error reaches Interop.CheckError, so the half-made object is released even though
            // construction does not finish normally.
            if (outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreGeometry Geometry {
            get {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_getGeometry", Handle);
                var __returnValue = CoreRT_DynamicEntityQueryParameters_getGeometry((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
                // A zero geometry handle yields null here despite the non-nullable property type.
                CoreGeometry returnValue = CoreGeometry.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }            set {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_setGeometry", Handle);
                // The geometry wrapper is converted to its handle for the call, and
                // GC.KeepAlive(value) below keeps it reachable until the setter returns.
                CoreRT_DynamicEntityQueryParameters_setGeometry((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this); GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreSpatialRelationship SpatialRelationship {
            get {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_getSpatialRelationship", Handle);
                var __returnValue = CoreRT_DynamicEntityQueryParameters_getSpatialRelationship((IntPtr)this, &outErrorHandle);
                // The enum result is not a handle, so IntPtr.Zero stands in as the traced return
                // value.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                CoreSpatialRelationship returnValue = __returnValue; GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }            set {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_setSpatialRelationship", Handle);
                CoreRT_DynamicEntityQueryParameters_setSpatialRelationship((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Only this is kept alive: the enum is passed by value, so there is no wrapper to
                // protect.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreVector TrackIds {
            get {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_getTrackIds", Handle);
                var __returnValue = CoreRT_DynamicEntityQueryParameters_getTrackIds((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
                // The native track-id vector is wrapped as a CoreVector; a zero handle gives null.
                CoreVector returnValue = CoreVector.PrivateCreateFromHandle(__returnValue)!; GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }            set {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_setTrackIds", Handle);
                // Passes the vector's handle, which is why value is kept alive alongside this
                // until the call returns.
                CoreRT_DynamicEntityQueryParameters_setTrackIds((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this); GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe System.String WhereClause {
            get {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_getWhereClause", Handle);
                // The string is converted inside the call expression, so ConvertString has already
                // run before the trace entry closes and before the error is checked.
                System.String returnValue = Interop.ConvertString(CoreRT_DynamicEntityQueryParameters_getWhereClause((IntPtr)this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }            set {
                IntPtr outErrorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityQueryParameters_setWhereClause", Handle);
                // The value first goes through Interop.PassStringToCore and is then marshaled as
                // UTF-8 by the export's declaration. Only this is kept alive afterwards, because a
                // string is not a handle wrapper.
                CoreRT_DynamicEntityQueryParameters_setWhereClause((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
