/*
 * Wraps a native attribute-parameter-value object and exposes its attribute name, parameter name
 * and element value as properties, each of which forwards to a native getter or setter. Every call
 * follows the same sequence: open a trace entry, call the native function with an out error
 * handle, close the trace entry, keep the wrapper reachable with GC.KeepAlive, then pass the error
 * handle to Interop.CheckError. Instances come either from the public constructor, which asks
 * native code to create a new object, or from the static factories, which wrap a handle obtained
 * elsewhere.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreAttributeParameterValue : CoreWrapperBase
    {
        /// <summary>
        /// Entry points are bound through LibraryImport's generated marshalling, and each one takes
        /// a pointer that native code fills with error information; callers treat a non-zero value
        /// as an error.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AttributeParameterValue_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AttributeParameterValue_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_AttributeParameterValue_getAttributeName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_AttributeParameterValue_getParameterName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_AttributeParameterValue_getParameterValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_AttributeParameterValue_setParameterValue(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The two string setters use DllImport instead, so the runtime marshals the managed string
        /// to a null-terminated UTF-8 buffer for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AttributeParameterValue_setAttributeName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AttributeParameterValue_setAttributeName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AttributeParameterValue_setParameterName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AttributeParameterValue_setParameterName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Only stores the handle. The public constructor passes IntPtr.Zero and installs the real
        /// handle afterwards, while the factories pass a handle they already hold.
        /// </summary>
        private CoreAttributeParameterValue(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Logs the destroy call, releases the native object, then records the handle as destroyed;
        /// error details go to the caller-supplied pointer rather than being checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_destroy", this.Handle);
            CoreRT_AttributeParameterValue_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// This type registers no native callbacks, so there is nothing to unregister.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a native "no object" result becomes a null wrapper;
        /// any other handle gets a new wrapper.
        /// </summary>
        internal static CoreAttributeParameterValue? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAttributeParameterValue? coreShape = null;
            if (handle != IntPtr.Zero)
            {
                coreShape = new CoreAttributeParameterValue(handle);
            }
            return coreShape;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so a zero
        /// handle still yields a non-null wrapper.
        /// </summary>
        internal static CoreAttributeParameterValue PrivateCreateFromHandleInternal_CoreAttributeParameterValue(IntPtr handle)
        {
            return new CoreAttributeParameterValue(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then creates the native object and
        /// installs the returned handle with SetHandle.
        /// </summary>
        public CoreAttributeParameterValue() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            IntPtr methodReturnHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_create", IntPtr.Zero);
            unsafe
            {
                methodReturnHandle = CoreRT_AttributeParameterValue_create(&errorInfoHandle);
            }
            InteropTrace.Log.EndNativeCall(callId, methodReturnHandle, errorInfoHandle);
            SetHandle(methodReturnHandle);
            // On a reported error, the handle just installed is released through Dispose before
            // CheckError receives the error, so a failed creation does not leave a live wrapper
            // behind.
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
        }

        public unsafe string AttributeName
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_getAttributeName", this.Handle);
                // The native string result is converted with Interop.ConvertString before the
                // error handle is checked.
                string __methodReturnValue = Interop.ConvertString(CoreRT_AttributeParameterValue_getAttributeName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // cannot be finalized while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_setAttributeName", this.Handle);
                // The value passes through Interop.PassStringToCore and then through the UTF-8
                // marshalling declared on the import.
                CoreRT_AttributeParameterValue_setAttributeName(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        public unsafe string ParameterName
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_getParameterName", this.Handle);
                string __methodReturnValue = Interop.ConvertString(CoreRT_AttributeParameterValue_getParameterName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_setParameterName", this.Handle);
                CoreRT_AttributeParameterValue_setParameterName(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }

        public unsafe CoreElement? ParameterValue
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_getParameterValue", this.Handle);
                IntPtr methodReturnHandle = CoreRT_AttributeParameterValue_getParameterValue(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, methodReturnHandle, errorInfoHandle);
                // The returned handle is wrapped through CoreElement.PrivateCreateFromHandle,
                // which is why the property is nullable.
                CoreElement? __methodReturnValue = CoreElement.PrivateCreateFromHandle(methodReturnHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
                return __methodReturnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttributeParameterValue_setParameterValue", this.Handle);
                CoreRT_AttributeParameterValue_setParameterValue(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The passed element is also kept alive until the native call returns, because
                // only its raw handle crosses into native code.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            }
        }
    }
}
