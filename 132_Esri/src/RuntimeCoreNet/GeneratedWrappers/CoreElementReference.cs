/*
 * Wraps a native element-reference handle that holds one CoreElement value, read with GetValue and
 * replaced with SetValue through two imported native calls. Both methods trace the call, pass an
 * error out-pointer, keep the wrappers involved reachable, and then check the error. Instances
 * come only from the static factories, because the constructor is private.
 */
#nullable enable // Nullable reference checking during type analysis at compilation
#pragma warning disable CS0067 // Event is never used
#pragma warning disable CS1591 // Missing XML Documentation
#pragma warning disable CS0108 // Member hides inherited member
using System;
using System.Runtime.InteropServices;
// CoreElementReference

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A member of the CoreRT type family
    /// </summary>
    internal sealed partial class CoreElementReference : CoreWrapperBase
    {

        //
        // Native methods
        //

        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_ElementReference_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a raw handle, which GetValue wraps as a CoreElement.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial IntPtr CoreRT_ElementReference_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Takes the new value as a raw handle, so the caller's CoreElement wrapper has to stay
        /// alive for the whole call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_ElementReference_setValue(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        //
        // Constructor
        //
        private CoreElementReference(IntPtr handle) : base(handle)
        {
        }

        //
        // Destroy
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElementReference_destroy", this.Handle);
            CoreRT_ElementReference_destroy((IntPtr)this, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        //
        // DisposeCallbacks
        //
        protected override void DisposeCallbacks()
        {
        }

        //
        // Static factory methods
        //
        internal static CoreElementReference? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreElementReference? ret = null;
            // A zero handle yields null, and any other handle is wrapped directly.
            if (handle != IntPtr.Zero)
            {
                ret = new CoreElementReference(handle);
            }
            return ret;
        }

        /// <summary>
        /// Skips the zero check, so it always returns a wrapper, even around a zero handle.
        /// </summary>
        internal static CoreElementReference PrivateCreateFromHandleInternal_CoreElementReference(IntPtr handle)
        {
            return new CoreElementReference(handle);
        }

        //
        // Methods
        //

        //
        // Native method GetValue
        //
        public unsafe CoreElement GetValue()
        {
            IntPtr errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElementReference_getValue", this.Handle);
            var _handle = CoreRT_ElementReference_getValue((IntPtr)this, &errorHandle);
            // The returned element handle is logged, so the trace shows which native object was
            // handed back.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
            // The handle is wrapped before the error check, so the CoreElement wrapper is created
            // even when the call reported an error.
            var _tmp = CoreElement.PrivateCreateFromHandle(_handle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return _tmp;
        }

        //
        // Native method SetValue
        //
        public unsafe void SetValue(CoreElement value)
        {
            IntPtr errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ElementReference_setValue", this.Handle);
            // Both wrappers are converted to raw handles here, and after this line the managed
            // objects have no further use in the method.
            CoreRT_ElementReference_setValue((IntPtr)this, (IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Keeps the value wrapper reachable as well as this one, because only its raw handle
            // was passed and it could otherwise be collected during the native call.
            GC.KeepAlive(value);
            // The trace entry is closed before the error check, so the call is logged even when
            // setting the value fails.
            Interop.CheckError(errorHandle);
        }

    } // CoreElementReference
} // namespace RuntimeCoreNet.GeneratedWrappers
