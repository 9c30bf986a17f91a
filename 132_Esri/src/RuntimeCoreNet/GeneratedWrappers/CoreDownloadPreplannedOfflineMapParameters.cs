/*
 * Wraps a native parameter object for downloading a preplanned offline map, which the managed side
 * creates and later destroys. The two public constructors create the native object, either empty
 * or from a preplanned map area. They store the handle with SetHandle and dispose themselves if
 * the native side reports an error. Every property getter and setter is a single traced native
 * call that converts between managed and native forms: booleans travel as sbyte, strings as UTF-8,
 * the map area as a handle and the update mode as the enum itself. PrivateDestroyHandle, an
 * override from CoreWrapperBase, releases the native object through the destroy export.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDownloadPreplannedOfflineMapParameters : CoreWrapperBase
    {

        /// <summary>
        /// Takes no handle, only the error slot, because it makes the native object. The handle it
        /// returns becomes this wrapper's handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapParameters_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapParameters_createWithPreplannedMapArea(IntPtr preplannedMapArea, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Native booleans cross as sbyte in both directions; the properties convert them with
        /// Convert.ToBoolean and Convert.ToSByte.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_DownloadPreplannedOfflineMapParameters_getContinueOnErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_DownloadPreplannedOfflineMapParameters_getIncludeBasemap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_DownloadPreplannedOfflineMapParameters_getPreplannedMapArea(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapDirectory(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapFilename(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The update mode enum crosses the boundary unconverted, so the managed
        /// CorePreplannedUpdateMode values are passed as their underlying numbers and must match
        /// the native ones.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CorePreplannedUpdateMode CoreRT_DownloadPreplannedOfflineMapParameters_getUpdateMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setContinueOnErrors(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setIncludeBasemap(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setPreplannedMapArea(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setUpdateMode(IntPtr thisHandle, CorePreplannedUpdateMode value, IntPtr* outErrorHandle);
        /// <summary>
        /// The LPUTF8Str attribute marshals the string as a null-terminated UTF-8 buffer that lives
        /// only for the duration of the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapDirectory(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapFilename(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



        /// <summary>
        /// Base constructor.
        /// </summary>
        /// <remarks>
        /// Prevent direct instance construction with a Core-created handle and no tracking ID by making this private.
        /// </remarks>
        private CoreDownloadPreplannedOfflineMapParameters(IntPtr handle) : base(handle)
        {
        }

        ///<inheritdoc />
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The destroy call is traced under this call ID, and HandleDestroyed then records the
            // handle as gone under that same ID. The error slot comes from the caller and is left
            // for it to inspect.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_destroy", Handle);
            CoreRT_DownloadPreplannedOfflineMapParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        ///<inheritdoc />
        ///<remarks>No-op because this type does not keep any reference to a delegate.</remarks>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise a new wrapper, with no reference-table
        /// lookup. Each non-zero handle passed in therefore gets its own managed object.
        /// </summary>
        internal static CoreDownloadPreplannedOfflineMapParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDownloadPreplannedOfflineMapParameters result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreDownloadPreplannedOfflineMapParameters(handle);
            }
            return result;
        }

        /// <summary>
        /// Like PrivateCreateFromHandle but without the zero check, so a zero handle still yields a
        /// wrapper.
        /// </summary>
        internal static CoreDownloadPreplannedOfflineMapParameters PrivateCreateFromHandleInternal_CoreDownloadPreplannedOfflineMapParameters(IntPtr handle)
        {
            return new CoreDownloadPreplannedOfflineMapParameters(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero so the base is built without a
        /// handle. The real handle is set only once the native create has returned.
        /// </summary>
        public unsafe CoreDownloadPreplannedOfflineMapParameters() : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native_local;
            // Traced with IntPtr.Zero as the subject because no handle exists yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_create", IntPtr.Zero);
            IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_create(&__outErrorHandle_native_local);
            InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, __outErrorHandle_native_local);
            // The handle is stored before the error check so that the Dispose call below has the
            // native object, if one came back, to release.
            SetHandle(nativeRetVal_local);
            if (__outErrorHandle_native_local != IntPtr.Zero)
            {
                // On a native error the half-built wrapper is disposed before CheckError runs, so
                // a failed create does not leave a live handle in this wrapper.
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native_local, true, default);
        }

        public unsafe CoreDownloadPreplannedOfflineMapParameters(CorePreplannedMapArea preplannedMapArea) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native_local;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_createWithPreplannedMapArea", IntPtr.Zero);
            IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_createWithPreplannedMapArea(preplannedMapArea, &__outErrorHandle_native_local);
            InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, __outErrorHandle_native_local);
            // Keeps the map area wrapper reachable until the native create has finished using its
            // handle.
            GC.KeepAlive(preplannedMapArea);
            SetHandle(nativeRetVal_local);
            if (__outErrorHandle_native_local != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native_local, true, default);
        }
        public unsafe bool ContinueOnErrors
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getContinueOnErrors", Handle);
                sbyte nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_getContinueOnErrors(this, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                // Any nonzero byte reads as true: 0 gives false, while 1 and -1 both give true.
                bool retVal = Convert.ToBoolean(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return retVal;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setContinueOnErrors", Handle);
                // Convert.ToSByte maps true to 1 and false to 0, so the native setter only ever
                // receives those two values.
                CoreRT_DownloadPreplannedOfflineMapParameters_setContinueOnErrors(this, Convert.ToSByte(value), &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
        /// <summary>
        /// Same sbyte round trip as ContinueOnErrors, against the include-basemap exports.
        /// </summary>
        public unsafe bool IncludeBasemap
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getIncludeBasemap", Handle);
                sbyte nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_getIncludeBasemap(this, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                bool retVal = Convert.ToBoolean(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return retVal;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setIncludeBasemap", Handle);
                CoreRT_DownloadPreplannedOfflineMapParameters_setIncludeBasemap(this, Convert.ToSByte(value), &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
        public unsafe CorePreplannedMapArea PreplannedMapArea
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getPreplannedMapArea", Handle);
                IntPtr nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_getPreplannedMapArea(this, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, nativeRetVal_local, __outErrorHandle_native_local);
                CorePreplannedMapArea retVal = CorePreplannedMapArea.PrivateCreateFromHandle(nativeRetVal_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return retVal;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setPreplannedMapArea", Handle);
                // The area wrapper is passed where the native function takes a handle, so both it
                // and this wrapper must stay reachable across the call.
                CoreRT_DownloadPreplannedOfflineMapParameters_setPreplannedMapArea(this, value, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                // Without this, the area passed in could be collected and its handle released
                // while the native setter is still using it.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
        public unsafe string ReferenceBasemapDirectory
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapDirectory", Handle);
                // The native string is converted to a managed string straight away. The trace
                // records IntPtr.Zero as its result since no handle comes back.
                string nativeRetVal_local = Interop.ConvertString(CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapDirectory(this, &__outErrorHandle_native_local));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return nativeRetVal_local;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapDirectory", Handle);
                // The value first goes through Interop.PassStringToCore, and whatever that returns
                // is what the UTF-8 marshaller encodes.
                CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapDirectory(this, Interop.PassStringToCore(value), &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
        public unsafe string ReferenceBasemapFilename
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapFilename", Handle);
                string nativeRetVal_local = Interop.ConvertString(CoreRT_DownloadPreplannedOfflineMapParameters_getReferenceBasemapFilename(this, &__outErrorHandle_native_local));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return nativeRetVal_local;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapFilename", Handle);
                // Same path as the ReferenceBasemapDirectory setter; the two string properties
                // differ only in the export they call.
                CoreRT_DownloadPreplannedOfflineMapParameters_setReferenceBasemapFilename(this, Interop.PassStringToCore(value), &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
        public unsafe CorePreplannedUpdateMode UpdateMode
        {
            get
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_getUpdateMode", Handle);
                // The enum comes back directly, so unlike the boolean getters there is no
                // conversion step between the call and the checks.
                CorePreplannedUpdateMode nativeRetVal_local = CoreRT_DownloadPreplannedOfflineMapParameters_getUpdateMode(this, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
                return nativeRetVal_local;
            }
            set
            {
                IntPtr __outErrorHandle_native_local;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DownloadPreplannedOfflineMapParameters_setUpdateMode", Handle);
                // The value is handed over unchanged, so an enum value with no native counterpart
                // reaches the native side as its raw number.
                CoreRT_DownloadPreplannedOfflineMapParameters_setUpdateMode(this, value, &__outErrorHandle_native_local);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native_local);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native_local, true, default);
            }
        }
    }
}
