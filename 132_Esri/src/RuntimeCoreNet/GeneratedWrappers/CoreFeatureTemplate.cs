/*
 * Exposes a native feature template's description, name, drawing tool and prototype attributes as
 * read-only properties. Strings come back as CoreInteropString and are converted by
 * Interop.ConvertString before the trace entry is closed. The drawing tool is returned as
 * received. The attribute dictionary handle is wrapped through
 * CoreDictionary.PrivateCreateFromHandle. Every getter makes a fresh native call, and errors
 * surface through Interop.CheckError only after the value has been converted.
 */
using System;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Holds only the native handle inherited from CoreWrapperBase. No setters are defined, so the
    /// template is read-only from managed code.
    /// </summary>
    internal sealed class CoreFeatureTemplate : CoreWrapperBase
    {
        //
        // Generated wrapper implementation for CoreFeatureTemplate_destroy
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTemplate_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureTemplate_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTemplate_getDescription
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTemplate_getDescription", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FeatureTemplate_getDescription(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTemplate_getDrawingTool
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTemplate_getDrawingTool", ExactSpelling = true)]
        private static extern unsafe CoreDrawingTool CoreRT_FeatureTemplate_getDrawingTool(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTemplate_getName
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTemplate_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FeatureTemplate_getName(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFeatureTemplate_getPrototypeAttributes
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureTemplate_getPrototypeAttributes", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FeatureTemplate_getPrototypeAttributes(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated native wrapper constructor for CoreFeatureTemplate
        //
        // Private constructor that copies the native handle.
        private CoreFeatureTemplate(IntPtr handle) : base(handle)
        {
        }

        //
        // Generated destroy function for CoreFeatureTemplate
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTemplate_destroy", Handle);
            // The caller's error pointer is handed straight to the native destroy; this method
            // logs the call but does not check that pointer.
            CoreRT_FeatureTemplate_destroy((CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callbacks are wired up by this wrapper, so the override has nothing to do.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        //
        // Creates a CoreFeatureTemplate from the backing Core handle.
        //
        internal static CoreFeatureTemplate PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFeatureTemplate coreObject = null;
            // A zero handle maps to null. Any other handle produces a fresh, uncached wrapper, so
            // two calls with the same handle give two distinct objects.
            if (handle != IntPtr.Zero) {
                coreObject = new CoreFeatureTemplate(handle);
            }

            return coreObject;
        }

        /// <summary>
        /// Always constructs, even for IntPtr.Zero, because the zero check of
        /// PrivateCreateFromHandle is not repeated here.
        /// </summary>
        internal new static CoreFeatureTemplate PrivateCreateFromHandleInternal_CoreFeatureTemplate(IntPtr handle)
        {
            return new CoreFeatureTemplate(handle);
        }

        public unsafe string Description
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTemplate_getDescription", Handle);
                // The native function returns a CoreInteropString rather than a handle, so there
                // is nothing to wrap; the next line turns it into a managed string.
                var returnValue_native = CoreRT_FeatureTemplate_getDescription((CoreWrapperBase)this, &errorHandle);
                // Conversion runs before EndNativeCall and before the error check, so it happens
                // whether or not the native call reported an error.
                var returnValue = Interop.ConvertString(returnValue_native);
                // IntPtr.Zero is logged as the result because a string has no handle to record.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreDrawingTool DrawingTool
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTemplate_getDrawingTool", Handle);
                // CoreDrawingTool is the native function's own return type, so the value is
                // returned with no wrapping or conversion.
                var returnValue_native = CoreRT_FeatureTemplate_getDrawingTool((CoreWrapperBase)this, &errorHandle);
                var returnValue = returnValue_native;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTemplate_getName", Handle);
                var returnValue_native = CoreRT_FeatureTemplate_getName((CoreWrapperBase)this, &errorHandle);
                var returnValue = Interop.ConvertString(returnValue_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the template reachable until the native call has finished with its handle.
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe CoreDictionary PrototypeAttributes
        {
            get
            {
                IntPtr errorHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureTemplate_getPrototypeAttributes", Handle);
                // Unlike the string getters, this one receives a raw handle, which is logged as-is
                // and then wrapped as a CoreDictionary. A zero handle becomes null.
                var returnValue_native = CoreRT_FeatureTemplate_getPrototypeAttributes((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, errorHandle);
                var returnValue = CoreDictionary.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
