/*
 * Wraps a native dynamic entity data source info object in a managed class and exposes its
 * description, entity id field name, fields, full extent and spatial reference as properties. Each
 * accessor follows the same sequence. It opens a trace entry, calls the native export with a slot
 * for an error handle, closes the trace entry, converts or wraps the result, keeps the managed
 * wrappers reachable with GC.KeepAlive, and finally hands the error slot to Interop.CheckError.
 * Instances come from the public constructor, which asks native code to create the object, or from
 * the static factories that adopt an existing handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDynamicEntityDataSourceInfo : CoreWrapperBase
    {
        /// <summary>
        /// Each native export takes the object's handle first, except the create call, and a
        /// pointer to an error handle last, which the native side can write into and which the
        /// wrapper inspects after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Text getters return a CoreInteropString rather than a managed string, and
        /// Interop.ConvertString turns it into a .NET string at the call site.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DynamicEntityDataSourceInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DynamicEntityDataSourceInfo_getEntityIdFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Object-valued getters return a raw native handle, which the matching property wraps
        /// through that type's PrivateCreateFromHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DynamicEntityDataSourceInfo_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DynamicEntityDataSourceInfo_getFullExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DynamicEntityDataSourceInfo_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourceInfo_setFullExtent(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DynamicEntityDataSourceInfo_setSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Only the two exports that take string arguments declare UTF-8 marshalling, so managed
        /// strings are encoded as UTF-8 before reaching native code.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_DynamicEntityDataSourceInfo_createWithIdFieldNameAndFields(string entityIdFieldName, IntPtr fields, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_DynamicEntityDataSourceInfo_setDescription(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so callers obtain instances through the public constructor or the static
        /// factories.
        /// </summary>
        private CoreDynamicEntityDataSourceInfo(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The caller's error slot is passed straight through, so a destroy error is left for
            // the caller of this override to inspect instead of being checked here.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_destroy), Handle);
            CoreRT_DynamicEntityDataSourceInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // This wrapper registers no native callbacks, so there is nothing to release.
            return;
        }

        /// <summary>
        /// Hides the base factory of the same name. A zero handle yields null instead of an empty
        /// wrapper, so properties built on it can return null.
        /// </summary>
        internal static new CoreDynamicEntityDataSourceInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDynamicEntityDataSourceInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreDynamicEntityDataSourceInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle
        /// produces a wrapper around zero.
        /// </summary>
        internal static CoreDynamicEntityDataSourceInfo PrivateCreateFromHandleInternal_CoreDynamicEntityDataSourceInfo(IntPtr handle)
        {
            return new CoreDynamicEntityDataSourceInfo(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, so the wrapper exists before the
        /// native object does, and the real handle is attached afterwards with SetHandle.
        /// </summary>
        public unsafe CoreDynamicEntityDataSourceInfo(string entityIdFieldName, CoreArray fields) : this(IntPtr.Zero)
        {
            IntPtr __exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_createWithIdFieldNameAndFields), IntPtr.Zero);
            var __retOPG = CoreRT_DynamicEntityDataSourceInfo_createWithIdFieldNameAndFields(Interop.PassStringToCore(entityIdFieldName), fields, &__exception);
            InteropTrace.Log.EndNativeCall(callId, __retOPG, __exception);
            // Keeps the fields array wrapper reachable until the native create call has returned,
            // because only its handle is passed and the collector could otherwise reclaim it while
            // native code is still using that handle.
            GC.KeepAlive(fields);
            SetHandle(__retOPG);
            // On failure the wrapper is disposed before the error is checked, so whatever handle
            // SetHandle stored is released rather than kept by a half-built object.
            if (__exception != IntPtr.Zero) Dispose();
            Interop.CheckError(__exception);
        }

        public unsafe string Description
        {
            get
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_getDescription), Handle);
                var __retOPH = Interop.ConvertString(CoreRT_DynamicEntityDataSourceInfo_getDescription(this, &__exception));
                // Zero is logged as the result because this call returns a string, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception);
                // Keeps this wrapper, and therefore its handle, reachable until the native call
                // and the string conversion have finished.
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
                return __retOPH;
            }
            set
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_setDescription), Handle);
                CoreRT_DynamicEntityDataSourceInfo_setDescription(this, Interop.PassStringToCore(value), &__exception);
                // The trace entry is closed before the error check, so failed calls are recorded
                // as well.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception);
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
            }
        }

        /// <summary>
        /// Read-only in this wrapper, so the id field name can only be supplied through the
        /// constructor.
        /// </summary>
        public unsafe string EntityIdFieldName
        {
            get
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_getEntityIdFieldName), Handle);
                var __retOPK = Interop.ConvertString(CoreRT_DynamicEntityDataSourceInfo_getEntityIdFieldName(this, &__exception));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception);
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
                return __retOPK;
            }
        }

        public unsafe CoreArray Fields
        {
            get
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_getFields), Handle);
                var __retOPL = CoreRT_DynamicEntityDataSourceInfo_getFields(this, &__exception);
                InteropTrace.Log.EndNativeCall(callId, __retOPL, __exception);
                // The returned handle is wrapped before the error check, and a zero handle becomes
                // null.
                var marCAR = CoreArray.PrivateCreateFromHandle(__retOPL);
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
                return marCAR;
            }
        }

        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_getFullExtent), Handle);
                var __retOPM = CoreRT_DynamicEntityDataSourceInfo_getFullExtent(this, &__exception);
                InteropTrace.Log.EndNativeCall(callId, __retOPM, __exception);
                var marCAS = CoreEnvelope.PrivateCreateFromHandle(__retOPM);
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
                return marCAS;
            }
            set
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_setFullExtent), Handle);
                CoreRT_DynamicEntityDataSourceInfo_setFullExtent(this, value, &__exception);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception);
                GC.KeepAlive(this);
                // The value wrapper is also kept alive, because only its handle reaches native
                // code and the wrapper must not be reclaimed during the call.
                GC.KeepAlive(value);
                Interop.CheckError(__exception);
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_getSpatialReference), Handle);
                var __retOPN = CoreRT_DynamicEntityDataSourceInfo_getSpatialReference(this, &__exception);
                InteropTrace.Log.EndNativeCall(callId, __retOPN, __exception);
                // Same pattern as FullExtent, so a zero handle from native code yields a null
                // spatial reference.
                var marCAT = CoreSpatialReference.PrivateCreateFromHandle(__retOPN);
                GC.KeepAlive(this);
                Interop.CheckError(__exception);
                return marCAT;
            }
            set
            {
                IntPtr __exception;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_DynamicEntityDataSourceInfo_setSpatialReference), Handle);
                CoreRT_DynamicEntityDataSourceInfo_setSpatialReference(this, value, &__exception);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__exception);
            }
        }
    }
}
