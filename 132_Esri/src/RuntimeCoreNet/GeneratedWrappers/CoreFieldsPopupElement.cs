/*
 * Wraps a native fields popup element behind managed properties for its title, description,
 * fields, labels and formatted values, and forwards each read or write to a matching entry point
 * in the native runtime library. Every accessor follows the same order: open a trace entry, call
 * the native function with the wrapper's handle and an out error slot, close the trace entry,
 * convert the result, keep the wrapper reachable with GC.KeepAlive, and only then pass the error
 * slot to Interop.CheckError. Instances come either from the public constructor, which creates a
 * new native element from an array of fields, or from the factory methods that adopt an existing
 * handle.
 */
#nullable enable
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreFieldsPopupElement : CorePopupElement
    {
        /// <summary>
        /// Each import takes the native handle first and a pointer to an error slot last, and
        /// callers treat a nonzero value left in that slot as an error.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FieldsPopupElement_createWithPopupFields(nint fields, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FieldsPopupElement_getDescription(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FieldsPopupElement_getFields(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FieldsPopupElement_getFormattedValues(nint thisHandle, nint *outErrorHandle);

        /// <summary>
        /// The value is marshalled as a null-terminated UTF-8 buffer, so the native side receives
        /// UTF-8 bytes rather than the managed UTF-16 string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_FieldsPopupElement_setDescription(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint *__outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FieldsPopupElement_getLabels(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal unsafe static extern void CoreRT_FieldsPopupElement_setTitle(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint *__outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FieldsPopupElement_getTitle(nint thisHandle, nint *outErrorHandle);

        /// <summary>
        /// Kept private: outside code gets instances through the factory methods or the public
        /// constructor, and the public constructor routes through here with a zero handle.
        /// </summary>
        private CoreFieldsPopupElement(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Returns null for a zero handle even though the return type is non-nullable; the
        /// null-forgiving operator only silences the compiler, so callers passing a native result
        /// that may be zero must handle null themselves.
        /// </summary>
        internal static CoreFieldsPopupElement PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFieldsPopupElement? object_ = null;
            if (handle != IntPtr.Zero)
            {
                object_ = new CoreFieldsPopupElement(handle);
            }
            return object_!;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle
        /// yields a wrapper around zero rather than null.
        /// </summary>
        internal static CoreFieldsPopupElement PrivateCreateFromHandleInternal_CoreFieldsPopupElement(IntPtr handle)
        {
            return new CoreFieldsPopupElement(handle);
        }

        /// <summary>
        /// Starts from a zero handle via the private constructor and installs the native result
        /// with SetHandle only after the create call returns.
        /// </summary>
        public unsafe CoreFieldsPopupElement(CoreArray fields):this(IntPtr.Zero)
        {
            IntPtr nativeResult;
            IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_createWithPopupFields", IntPtr.Zero);
            // The cast to CoreWrapperBase relies on that type's conversion to nint to pass the
            // fields array's native handle.
            nativeResult = CoreRT_FieldsPopupElement_createWithPopupFields((CoreWrapperBase)fields, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, __outErrorHandle_native);
            // Keeps the fields wrapper reachable until the native create call has finished using
            // its handle.
            GC.KeepAlive(fields);
            SetHandle(nativeResult);
            // When the create call fails, the wrapper is disposed before Interop.CheckError runs,
            // so a failed construction never leaves a live wrapper holding the returned handle.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe string Description
        {
            get
            {
                string ret_cs_native;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_getDescription", Handle);
                CoreInteropString ret_native = CoreRT_FieldsPopupElement_getDescription((CoreWrapperBase)this, &errorHandle);
                // The trace end records IntPtr.Zero because the result is a string, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The native string is converted to a managed string before the error slot is
                // checked.
                ret_cs_native = Interop.ConvertString(ret_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs_native;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_setDescription", Handle);
                // Interop.PassStringToCore prepares the managed value before it is marshalled as
                // UTF-8 for the native setter.
                CoreRT_FieldsPopupElement_setDescription((CoreWrapperBase)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreVector Fields
        {
            get
            {
                IntPtr nativeResult;
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_getFields", Handle);
                nativeResult = CoreRT_FieldsPopupElement_getFields((CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, __outErrorHandle_native);
                // The vector wrapper is built before CheckError, so it is created even when the
                // call reported an error.
                CoreVector ret_cs = CoreVector.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ret_cs;
            }
        }

        public unsafe CoreArray FormattedValues
        {
            get
            {
                IntPtr nativeResult;
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_getFormattedValues", Handle);
                nativeResult = CoreRT_FieldsPopupElement_getFormattedValues((CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, __outErrorHandle_native);
                // Same order as Fields, but the result is wrapped as a CoreArray.
                CoreArray ret_cs = CoreArray.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ret_cs;
            }
        }

        public unsafe CoreArray Labels
        {
            get
            {
                IntPtr nativeResult;
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_getLabels", Handle);
                nativeResult = CoreRT_FieldsPopupElement_getLabels((CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, nativeResult, __outErrorHandle_native);
                // Same pattern as FormattedValues; the labels come back as a separate CoreArray
                // handle.
                CoreArray ret_cs = CoreArray.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return ret_cs;
            }
        }

        public unsafe string Title
        {
            get
            {
                string ret_cs_native;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_getTitle", Handle);
                // Title mirrors Description: the string is converted before the error check, and
                // the setter sends UTF-8.
                CoreInteropString ret_native = CoreRT_FieldsPopupElement_getTitle((CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                ret_cs_native = Interop.ConvertString(ret_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs_native;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldsPopupElement_setTitle", Handle);
                CoreRT_FieldsPopupElement_setTitle((CoreWrapperBase)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }
    }
}
