using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Used to configure a version of a service that may be created at a later time.
    /// </summary>
    internal sealed partial class CoreServiceVersionParameters : CoreWrapperBase
    {
        // P/Invokes

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_create")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionParameters_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_destroy")]
        private static unsafe partial void CoreRT_ServiceVersionParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native value is returned as CoreVersionAccess with no conversion, so both sides must
        /// agree on the enum values.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_getAccess")]
        private static unsafe partial CoreVersionAccess CoreRT_ServiceVersionParameters_getAccess(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_getDescription")]
        private static unsafe partial CoreInteropString CoreRT_ServiceVersionParameters_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_getName")]
        private static unsafe partial CoreInteropString CoreRT_ServiceVersionParameters_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_setAccess")]
        private static unsafe partial void CoreRT_ServiceVersionParameters_setAccess(IntPtr thisHandle, CoreVersionAccess value, IntPtr* outErrorHandle);

        /// <summary>
        /// This is declared with DllImport and a raw byte pointer. Callers must pass the pointer
        /// produced by Interop.PassStringToCore, not a managed string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_setDescription", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ServiceVersionParameters_setDescription(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceVersionParameters_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ServiceVersionParameters_setName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        // End of P/Invokes

        // Begin wrapper implementation

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreServiceVersionParameters" /> class.
        /// </summary>
        private CoreServiceVersionParameters(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Allows the object to attempt to free resources and perform other cleanup operations before it is garbage collected.
        /// </summary>
        /// <param name="errorInfoHandle">The error handle for C++ exception handling.</param>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace token is opened before the destroy call so that HandleDestroyed below can
            // close the same token.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_destroy", Handle);

            // The wrapper is passed where a handle is expected, so it converts to its IntPtr
            // handle at the call. Errors go into the caller's errorInfoHandle and are not checked
            // here.
            CoreRT_ServiceVersionParameters_destroy(this, errorInfoHandle);

            // The token is closed with HandleDestroyed rather than EndNativeCall, so the trace
            // records this handle as released.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Additional cleanup of static resources.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // No nested callback non-static array properties need to be disposed.
        }

        /// <summary>
        /// A zero handle gives null. Otherwise a new wrapper is built on every call, with no lookup
        /// of an existing one. Each wrapper destroys its handle when disposed, so a handle should
        /// be wrapped only once.
        /// </summary>
        internal static CoreServiceVersionParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceVersionParameters returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreServiceVersionParameters(handle);
            }

            return returnObj;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does no zero check, so a zero handle still gets a
        /// wrapper.
        /// </summary>
        internal static CoreServiceVersionParameters PrivateCreateFromHandleInternal_CoreServiceVersionParameters(IntPtr handle)
        {
            return new(handle);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreServiceVersionParameters" /> class.
        /// </summary>
        public unsafe CoreServiceVersionParameters() : this(IntPtr.Zero)
        {
            // The native call fills this in. A non-zero value is an error handle.
            IntPtr outError;
            // No handle exists yet, so the trace is opened with IntPtr.Zero.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_create", IntPtr.Zero);

            var __result_native = CoreRT_ServiceVersionParameters_create(&outError);

            InteropTrace.Log.EndNativeCall(callId, __result_native, outError);

            // The handle is stored before the error test. That way Dispose can release whatever
            // the native call returned, even when it also reported an error.
            SetHandle(__result_native);
            if (outError != IntPtr.Zero)
            {
                // On failure the object is disposed before CheckError sees the error, so this
                // wrapper does not keep holding the native handle.
                Dispose();
            }

            // Check for thrown errors
            Interop.CheckError(outError, true, new());
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the access for the service version.
        /// </summary>
        public unsafe CoreVersionAccess Access
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_getAccess", Handle);

                var __result_native = CoreRT_ServiceVersionParameters_getAccess(this, &outError);

                // The result is an enum, not a handle, so IntPtr.Zero is traced in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                // This keeps the wrapper from being finalized, and its handle destroyed, while the
                // native call above may still be using it.
                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_native;
            }

            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_setAccess", Handle);

                CoreRT_ServiceVersionParameters_setAccess(this, value, &outError);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());
            }
        }

        /// <summary>
        /// Gets or sets the optional description for the service version to be created.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_getDescription", Handle);

                var __result_native = CoreRT_ServiceVersionParameters_getDescription(this, &outError);
                // The string is converted before the error check, so the conversion runs even when
                // outError is set.
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }

            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_setDescription", Handle);

                // Marshal arguments
                var __value_pinnedData = Interop.PassStringToCore(value);

                // The value crosses as the byte pointer from PassStringToCore.
                CoreRT_ServiceVersionParameters_setDescription(this, __value_pinnedData, &outError);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());
            }
        }

        /// <summary>
        /// Gets or sets the name of the service version to be created.
        /// </summary>
        /// <remarks>
        /// <para>The name cannot contain the underscore (<c>_</c>) character.</para>
        /// </remarks>
        public unsafe string Name
        {
            get
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_getName", Handle);

                var __result_native = CoreRT_ServiceVersionParameters_getName(this, &outError);
                var __result_corrected = (string)Interop.ConvertString(__result_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());

                // Return result
                return __result_corrected;
            }

            set
            {
                IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionParameters_setName", Handle);

                // Marshal arguments
                var __value_pinnedData = Interop.PassStringToCore(value);

                // No underscore check is made here. Any rejection of the name comes back through
                // outError.
                CoreRT_ServiceVersionParameters_setName(this, __value_pinnedData, &outError);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(outError, true, new());
            }
        }
        #endregion
    }
}
