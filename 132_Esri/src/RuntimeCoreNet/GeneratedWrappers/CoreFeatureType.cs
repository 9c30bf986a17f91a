/*
 * Wraps a native feature type, giving read access to its domains, id, name and templates. Each
 * handle result is logged raw and then wrapped by the matching PrivateCreateFromHandle of
 * CoreDictionary, CoreElement or CoreArray. The name arrives as a CoreInteropString and is
 * converted with Interop.ConvertString. Each read is one native round trip between InteropTrace
 * BeginNativeCall and EndNativeCall. It is followed by GC.KeepAlive on this wrapper and by
 * Interop.CheckError, which throws if the native side reported a failure.
 */
using System;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The only state is the native handle in CoreWrapperBase; apart from creation and destroy
    /// plumbing, every member is a getter.
    /// </summary>
    internal sealed class CoreFeatureType : CoreWrapperBase
    {
        //
        // Generated wrapper implementation for CoreFeatureType_destroy
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureType_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureType_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureType_getDomains
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureType_getDomains", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureType_getDomains(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureType_getId
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureType_getId", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureType_getId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureType_getName
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureType_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FeatureType_getName(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureType_getTemplates
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureType_getTemplates", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureType_getTemplates(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated native wrapper constructor for CoreFeatureType
        //
        // Private constructor that copies the native handle.
        private CoreFeatureType(IntPtr handle) : base(handle)
        {
        }

        //
        // Generated destroy function for CoreFeatureType
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Begins the trace entry under the native handle, so it shares its callId with the
            // HandleDestroyed entry that follows.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureType_destroy", Handle);
            // Errors from the native destroy land in the caller-supplied errorInfoHandle and are
            // not raised here.
            CoreRT_FeatureType_destroy((CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing callback-related is held by this wrapper, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        //
        // Creates a CoreFeatureType from the backing Core handle.
        //
        internal static CoreFeatureType PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFeatureType coreObject = null;
            // IntPtr.Zero returns null, so callers must allow for a missing object. A nonzero
            // handle always gives a new wrapper, with no lookup of an existing one.
            if (handle != IntPtr.Zero) {
                coreObject = new CoreFeatureType(handle);
            }

            return coreObject;
        }

        /// <summary>
        /// Builds a wrapper without checking for zero, unlike PrivateCreateFromHandle.
        /// </summary>
        internal new static CoreFeatureType PrivateCreateFromHandleInternal_CoreFeatureType(IntPtr handle)
        {
            return new CoreFeatureType(handle);
        }

        public unsafe CoreDictionary Domains
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureType_getDomains", Handle);
                // The error slot starts at zero; a nonzero value after the call marks a failure
                // that CheckError below will raise.
                var returnValue_native = CoreRT_FeatureType_getDomains((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                var returnValue = CoreDictionary.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreElement Id
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureType_getId", Handle);
                var returnValue_native = CoreRT_FeatureType_getId((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                // The id is wrapped as a CoreElement rather than a string or number. A zero handle
                // becomes null before the error check runs.
                var returnValue = CoreElement.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureType_getName", Handle);
                var returnValue_native = CoreRT_FeatureType_getName((CoreWrapperBase)this, &errorHandle);
                // The name is converted to a managed string before the trace entry closes and
                // before any error is checked.
                var returnValue = Interop.ConvertString(returnValue_native);
                // Zero is logged because the result is a string, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreArray Templates
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureType_getTemplates", Handle);
                var returnValue_native = CoreRT_FeatureType_getTemplates((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                // The templates come back as one CoreArray wrapper; the items are not converted
                // here and are read from that array.
                var returnValue = CoreArray.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
