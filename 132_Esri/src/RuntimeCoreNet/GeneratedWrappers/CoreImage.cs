/*
 * Wraps a native image, which can be built from raw pixel data with a height and width, from an
 * encoded byte buffer, or from a file path. Each public constructor first makes an empty wrapper,
 * calls the matching native create function, stores the returned handle with SetHandle, disposes
 * the wrapper if the call reported an error, and then passes the error to Interop.CheckError. The
 * getters read the raw and encoded bytes, the dimensions and equality from the native side. Byte
 * results are copied into managed arrays through Interop.ConvertByteArray.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Sealed, so handle factories construct this class directly without any type query.
/// </summary>
internal sealed class CoreImage : CoreWrapperBase
    {
        /// <summary>
        /// Takes the data as a pointer plus a 64-bit length, so the caller has to pin the managed
        /// bytes for the whole call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Image_create(int height, int width, byte* data, long dataSize, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes only a buffer and its length, with no dimensions; the size comes from the buffer
        /// contents.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_Image_createWithBuffer(byte* data, long dataSize, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Image_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropBytes CoreRT_Image_getBuffer(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropBytes CoreRT_Image_getEncodedBuffer(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_Image_getHeight(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_Image_getWidth(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Image_isEqual(System.IntPtr thisHandle, System.IntPtr otherImage, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Internal rather than private. The path is marshalled as a UTF-8 string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_Image_createFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filePath, System.IntPtr* outErrorHandle);

        private CoreImage(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native image and logs the release. The error pointer is filled by the
        /// native call and is not checked here.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_destroy", Handle);
            CoreRT_Image_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise it wraps the handle as a new CoreImage.
        /// </summary>
        internal static unsafe CoreImage? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreImage? toReturn = null;
            bool flag2 = handle == System.IntPtr.Zero;
            if (!flag2)
            {
                toReturn = new CoreImage(handle);
            }

            return toReturn;
        }

        /// <summary>
        /// Wraps the handle with no zero check. Callers must pass a valid image handle.
        /// </summary>
        internal static CoreImage PrivateCreateFromHandleInternal_CoreImage(System.IntPtr handle)
        {
            return new CoreImage(handle);
        }

        /// <summary>
        /// Chains to the handle constructor with IntPtr.Zero, so the wrapper exists with no handle
        /// until the native create call returns.
        /// </summary>
        public unsafe CoreImage(int height, int width, System.ReadOnlySpan<byte> data) : this(System.IntPtr.Zero)
        {
            // Pins the span's memory so the native call reads from a fixed address while it runs.
            fixed (byte* data1 = &System.Runtime.InteropServices.MemoryMarshal.GetReference(data))
            {
                System.IntPtr error0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_create", System.IntPtr.Zero);
                // The length is passed in bytes, widened from int to long; for example, a 64-byte
                // span passes 64, whatever height and width are.
                System.IntPtr result = CoreRT_Image_create(height, width, data1, data.Length, &error0);
                InteropTrace.Log.EndNativeCall(callId, result, error0);
                // The handle is stored before the error check so that Dispose on the next line can
                // release whatever the native call returned.
                SetHandle(result);
                if (error0 != System.IntPtr.Zero)
                {
                    Dispose();
                }
                // Runs after the conditional Dispose, so if an error is raised the half-built
                // wrapper has already been disposed.
                Interop.CheckError(error0);
            }
        }

        /// <summary>
        /// Follows the same order as the pixel constructor: create, store the handle, dispose on
        /// error, then check the error.
        /// </summary>
        public unsafe CoreImage(System.String filePath) : this(System.IntPtr.Zero)
        {
            System.IntPtr error0;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_createFromFile", System.IntPtr.Zero);
            // The path goes through Interop.PassStringToCore and then through the UTF-8
            // marshalling declared on the import.
            System.IntPtr result = CoreRT_Image_createFromFile(Interop.PassStringToCore(filePath), &error0);
            InteropTrace.Log.EndNativeCall(callId, result, error0);
            SetHandle(result);
            if (error0 != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(error0);
        }

        /// <summary>
        /// Builds an image from an encoded byte buffer alone, with the same pin, store,
        /// dispose-on-error and check steps.
        /// </summary>
        public unsafe CoreImage(System.ReadOnlySpan<byte> data) : this(System.IntPtr.Zero)
        {
            fixed (byte* data2 = &System.Runtime.InteropServices.MemoryMarshal.GetReference(data))
            {
                System.IntPtr error0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_createWithBuffer", System.IntPtr.Zero);
                System.IntPtr result = CoreRT_Image_createWithBuffer(data2, data.Length, &error0);
                InteropTrace.Log.EndNativeCall(callId, result, error0);
                SetHandle(result);
                if (error0 != System.IntPtr.Zero)
                {
                    Dispose();
                }
                Interop.CheckError(error0);
            }
        }

        public unsafe int Height 
        {
            get 
            {
                return PrivateGetHeight();
            }
        }

        public unsafe int Width 
        {
            get 
            {
                return PrivateGetWidth();
            }
        }

        /// <summary>
        /// Returns a managed copy of the native image bytes, or null, as produced by
        /// PrivateGetBuffer.
        /// </summary>
        public unsafe byte[]? GetBuffer()
        {
            return PrivateGetBuffer();
        }

        /// <summary>
        /// Differs from GetBuffer only in the native call it makes; both results go through the
        /// same byte-array conversion.
        /// </summary>
        public unsafe byte[]? GetEncodedBuffer()
        {
            return PrivateGetEncodedBuffer();
        }

        public unsafe bool IsEqual(CoreImage otherImage)
        {
            return PrivateIsEqual(otherImage);
        }

        private unsafe byte[]? PrivateGetBuffer()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_getBuffer", Handle);
            // The native byte block is converted into a managed array before the error check; the
            // result may be null.
            byte[]? __result = Interop.ConvertByteArray(CoreRT_Image_getBuffer((System.IntPtr)this, &error));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe byte[]? PrivateGetEncodedBuffer()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_getEncodedBuffer", Handle);
            byte[]? __result = Interop.ConvertByteArray(CoreRT_Image_getEncodedBuffer((System.IntPtr)this, &error));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe int PrivateGetHeight()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_getHeight", Handle);
            int __result = CoreRT_Image_getHeight((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe int PrivateGetWidth()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_getWidth", Handle);
            int __result = CoreRT_Image_getWidth((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        /// <summary>
        /// Equality is decided by the native side, not by comparing the managed wrapper references.
        /// </summary>
        private unsafe bool PrivateIsEqual(CoreImage otherImage)
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Image_isEqual", Handle);
            bool __result = CoreRT_Image_isEqual((System.IntPtr)this, (System.IntPtr)otherImage, &error) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            // Both images are kept alive, because both handles are used during the native
            // comparison.
            System.GC.KeepAlive(otherImage);
            Interop.CheckError(error);
            return __result;
        }
    }
}
