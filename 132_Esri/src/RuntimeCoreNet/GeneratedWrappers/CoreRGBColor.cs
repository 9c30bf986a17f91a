/*
 * Wraps a native RGBA color. The public constructor asks the native library to build the color
 * from four byte channels and adopts the handle it returns. Four read-only properties then fetch
 * each channel back through its own native getter. Every native call passes the address of a local
 * error handle, is bracketed by InteropTrace begin and end records, and ends with
 * Interop.CheckError on that handle. Wrappers for handles that already exist come from the two
 * static factories, not the public constructor.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Adds no fields of its own, so the channel values live only on the native side and each
    /// property read is a fresh native call.
    /// </summary>
    internal sealed class CoreRGBColor : CoreColor
    {
        /// <summary>
        /// Native factory that takes the channels in red, green, blue, alpha order and writes any
        /// failure into *outErrorHandle; its returned pointer becomes this wrapper's handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBColor_createFromValues", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_RGBColor_createFromValues(byte red, byte green, byte blue, byte alpha, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The four channel getters share one shape: the instance handle in, one byte out, and
        /// errors through the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBColor_getAlpha", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern byte CoreRT_RGBColor_getAlpha(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBColor_getBlue", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern byte CoreRT_RGBColor_getBlue(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBColor_getGreen", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern byte CoreRT_RGBColor_getGreen(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RGBColor_getRed", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern byte CoreRT_RGBColor_getRed(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Only forwards the handle to CoreColor; the factories call it with a real handle and the
        /// public constructor calls it with IntPtr.Zero.
        /// </summary>
        private CoreRGBColor(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Maps a zero handle to null and wraps any other handle, so IntPtr.Zero gives null while a
        /// non-zero pointer gives a wrapper; each call builds a new wrapper even for a handle seen
        /// before.
        /// </summary>
        internal static CoreRGBColor? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreRGBColor? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreRGBColor(handle);
            }
            return result;
        }

        /// <summary>
        /// Skips the zero check, so a zero handle yields a wrapper here rather than null.
        /// </summary>
        internal static CoreRGBColor PrivateCreateFromHandleInternal_CoreRGBColor(global::System.IntPtr handle)
        {
            return new CoreRGBColor(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero so the base exists before any native
        /// work, then installs the handle the factory returns; new CoreRGBColor(255, 0, 0, 255)
        /// sends those four bytes unchanged and in that order.
        /// </summary>
        public unsafe CoreRGBColor(byte red, byte green, byte blue, byte alpha) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr createFromValues_result_native;
            global::System.IntPtr exceptionHandle;
            // No instance handle exists yet, so the trace records IntPtr.Zero as the target.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBColor_createFromValues", global::System.IntPtr.Zero);
            createFromValues_result_native = CoreRT_RGBColor_createFromValues(red, green, blue, alpha, &exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, createFromValues_result_native, exceptionHandle);
            // The handle is stored before the error check so that, on failure, Dispose runs on a
            // wrapper holding whatever the native call returned.
            SetHandle(createFromValues_result_native);
            if (exceptionHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            // Runs after the cleanup above, so a failed construction has already been disposed by
            // the time the error is handled.
            Interop.CheckError(exceptionHandle, true, default);
        }

        public unsafe byte Alpha
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBColor_getAlpha", Handle);
                // this is converted implicitly to an IntPtr for the call, after which the managed
                // object is no longer referenced; that is why the KeepAlive below is needed.
                byte result__native = CoreRT_RGBColor_getAlpha(this, &exceptionHandle);
                // A byte result is not a handle, so the trace is given IntPtr.Zero as the result.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                byte result__native_typed = result__native;
#pragma warning disable CA2011
                // Keeps the wrapper reachable until the native getter has returned, so it cannot
                // be collected while the pointer taken from it is still in use.
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// Same sequence as Alpha, reading the blue channel.
        /// </summary>
        public unsafe byte Blue
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBColor_getBlue", Handle);
                byte result__native = CoreRT_RGBColor_getBlue(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                byte result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// Same sequence as Alpha, reading the green channel.
        /// </summary>
        public unsafe byte Green
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBColor_getGreen", Handle);
                byte result__native = CoreRT_RGBColor_getGreen(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                byte result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

        /// <summary>
        /// Same sequence as Alpha, reading the red channel.
        /// </summary>
        public unsafe byte Red
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_RGBColor_getRed", Handle);
                byte result__native = CoreRT_RGBColor_getRed(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                byte result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }
        }

    }
}
