using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents the time zone and whether to respect daylight savings time.
    /// </summary>
    internal sealed partial class CoreTimeReference : CoreWrapperBase
    {
        #region Imports
        /// <summary>
        /// Errors come back through the last pointer argument; a non-zero value there marks a
        /// failure.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TimeReference_destroy(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag is a signed byte; the property converts any non-zero value to true.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TimeReference_getRespectsDaylightSavings(
            IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_TimeReference_getTimeZone(
            IntPtr thisHandle, IntPtr* outErrorHandle);
#endregion

        #region Lifecycle
        #region Construction
        /// <summary>
        /// Instances come only from the factory methods below.
        /// </summary>
        private CoreTimeReference(IntPtr handle) : base(handle) { }
        #endregion

        #region Disposal
        /// <summary>
        /// Errors from the native destroy go to errorInfoHandle for the caller to handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) 
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeReference_destroy", Handle);
            CoreRT_TimeReference_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // No callbacks to dispose.
        }
        #endregion
        #endregion

        #region Creation
        /// <summary>
        /// Create a new handle and instance for a class "TimeReference".
        /// Returns null if the handle is zero.
        /// </summary>
        internal static CoreTimeReference PrivateCreateFromHandle(IntPtr handle)
        {
            // Zero means no native object, so null is returned.
            CoreTimeReference instance = null;
            if (handle != IntPtr.Zero)
                instance = new CoreTimeReference(handle);

            return instance;
        }

        /// <summary>
        /// Create a new handle and instance for a class "TimeReference".
        /// </summary>
        internal static CoreTimeReference PrivateCreateFromHandleInternal_CoreTimeReference(IntPtr handle)
        {
            // Wraps even a zero handle, unlike PrivateCreateFromHandle.
            return new CoreTimeReference(handle);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Determines whether or not the times are adjusted for daylight savings time.
        /// </summary>
        public unsafe bool RespectsDaylightSavings {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeReference_getRespectsDaylightSavings", Handle);
                var resultValue0 = CoreRT_TimeReference_getRespectsDaylightSavings(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this instance reachable until the native call has finished with its
                // handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }

        /// <summary>
        /// Gets the name of the time zone.
        /// </summary>
        public unsafe string TimeZone {
            get {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TimeReference_getTimeZone", Handle);
                // The native string is converted before the call is logged and before the error is
                // checked.
                var resultValue0 = Interop.ConvertString(CoreRT_TimeReference_getTimeZone(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return resultValue0;
            }
        }
#endregion

        #region Methods
#endregion
    }
} // RuntimeCoreNet.GeneratedWrappers
