/*
 * Wraps a native restriction attribute and exposes two read-only values: a dictionary of parameter
 * values and the name of the restriction usage parameter. The private constructor and the two
 * factory methods build wrappers around existing native handles, and PrivateDestroyHandle releases
 * the handle. Each getter logs the native call, converts the result, keeps the wrapper reachable,
 * and passes the error handle to Interop.CheckError before returning.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Declares CoreRestrictionAttribute.
    internal sealed class CoreRestrictionAttribute : CoreWrapperBase
    {
        // Private static extern method declarations for native functions.
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RestrictionAttribute_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_RestrictionAttribute_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RestrictionAttribute_getParameterValues", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RestrictionAttribute_getParameterValues(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RestrictionAttribute_getRestrictionUsageParameterName", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_RestrictionAttribute_getRestrictionUsageParameterName(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Private constructor taking a handle.
        private CoreRestrictionAttribute(IntPtr handle) : base(handle) {}

        // Destroys the native resource.
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RestrictionAttribute_destroy", Handle);

            CoreRT_RestrictionAttribute_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Disposes managed callback resources.
        protected override void DisposeCallbacks() {}

        // Create a new instance from a native handle.
        internal static CoreRestrictionAttribute PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRestrictionAttribute newInstance = null;

            // A zero handle gives null rather than a wrapper around an empty handle.
            if (IntPtr.Zero != handle)
                newInstance = new CoreRestrictionAttribute(handle);

            return newInstance;
        }
        /// <summary>
        /// Always constructs a wrapper, even when the handle is IntPtr.Zero.
        /// </summary>
        internal static CoreRestrictionAttribute PrivateCreateFromHandleInternal_CoreRestrictionAttribute (IntPtr handle)
        {
            return new CoreRestrictionAttribute(handle);
        }

        // Properties

        public unsafe CoreDictionary ParameterValues
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RestrictionAttribute_getParameterValues", Handle);
                IntPtr retVal = CoreRT_RestrictionAttribute_getParameterValues(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);

                // The dictionary is wrapped before the error check, so a zero result becomes null.
                var retValWrapped = CoreDictionary.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle);
                return retValWrapped;
            }
        }

        public unsafe string RestrictionUsageParameterName
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RestrictionAttribute_getRestrictionUsageParameterName", Handle);
                // The native string is converted inside the call expression, before the end of the
                // call is logged, and the error is checked only afterwards.
                string retVal = Interop.ConvertString(CoreRT_RestrictionAttribute_getRestrictionUsageParameterName(this, &errorHandle));
                // (IntPtr)null is logged because a string result carries no handle to trace.
                InteropTrace.Log.EndNativeCall(callId, (IntPtr)null, errorHandle);

                System.GC.KeepAlive(this);

                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle);
                return retVal;
            }
        }
    }
}
