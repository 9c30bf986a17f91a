/*
 * Wraps a native request attachment object as a read-only managed view of its content type, data,
 * file name, parameter name and encoded data. Every member repeats the same trace, native call,
 * conversion, KeepAlive and error-check sequence. The class registers no callbacks, so teardown
 * consists only of destroying the native handle.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed with no type dispatch: a handle always becomes exactly this class, unlike the base
    /// request factory.
    /// </summary>
    internal sealed class CoreRequestAttachment : CoreWrapperBase
    {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RequestAttachment_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RequestAttachment_getContentType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropBytes CoreRT_RequestAttachment_getData(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RequestAttachment_getEncodedData(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RequestAttachment_getFileName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RequestAttachment_getParameterName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so instances come only from the two static factories below.
        /// </summary>
        private CoreRequestAttachment(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error pointer comes from the caller, so no error check happens here; the trace ends
        /// with HandleDestroyed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_destroy", Handle);
            CoreRT_RequestAttachment_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing is registered with native code, so there is nothing to unregister.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle yields null rather than a wrapper around an invalid pointer; any nonzero
        /// handle is wrapped as is.
        /// </summary>
        internal static CoreRequestAttachment PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreRequestAttachment instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreRequestAttachment(handle);
            }
            return instance;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps without a zero check, so the caller must
        /// supply a nonzero handle.
        /// </summary>
        internal static CoreRequestAttachment PrivateCreateFromHandleInternal_CoreRequestAttachment(System.IntPtr handle)
        {
            return new CoreRequestAttachment(handle);
        }
        
        public unsafe string ContentType
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_getContentType", Handle);
                string returnValue = Interop.ConvertString(CoreRT_RequestAttachment_getContentType(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe byte[] Data
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_getData", Handle);
                // Each read fetches the native buffer again and converts it into a new managed
                // byte[].
                byte[] returnValue = Interop.ConvertByteArray(CoreRT_RequestAttachment_getData(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe string FileName
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_getFileName", Handle);
                string returnValue = Interop.ConvertString(CoreRT_RequestAttachment_getFileName(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        public unsafe string ParameterName
        {
            get
            {
                System.IntPtr errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_getParameterName", Handle);
                string returnValue = Interop.ConvertString(CoreRT_RequestAttachment_getParameterName(this, &errInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError((System.IntPtr)errInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Exposed as a method rather than a property, but it follows the same single native call
        /// and conversion as the getters above.
        /// </summary>
        public unsafe string GetEncodedData()
        {
            System.IntPtr errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RequestAttachment_getEncodedData", Handle);
            string returnValue = Interop.ConvertString(CoreRT_RequestAttachment_getEncodedData(this, &errInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errInfoHandle);
            // Keeps the wrapper alive until the native string has been converted, so finalization
            // cannot destroy the handle mid-call.
            System.GC.KeepAlive(this);
            Interop.CheckError((System.IntPtr)errInfoHandle);
            return returnValue;
        }
    }
}
