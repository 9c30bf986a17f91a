/*
 * Wraps a native webmap label expression as a CoreLabelExpression, created either empty or from an
 * expression string. Both public constructors chain to the private constructor with a zero handle
 * and then call a native create function. They install the returned handle with SetHandle, dispose
 * the wrapper if an error was reported, and finally let CheckError raise that error.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreWebmapLabelExpression : CoreLabelExpression
    {
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WebmapLabelExpression_create", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_WebmapLabelExpression_create(nint* outErrorHandle);

        /// <summary>
        /// The only import here marked internal and declared without LibraryImport. The string is
        /// marshalled as UTF-8.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WebmapLabelExpression_createWithExpression", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_WebmapLabelExpression_createWithExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string webmapExpression, nint* outErrorHandle);

        private CoreWebmapLabelExpression(nint handle) : base(handle)
        {
        }


        /// <summary>
        /// Hides the base factory with new. It returns null for a zero handle and a new wrapper
        /// otherwise.
        /// </summary>
        internal static new CoreWebmapLabelExpression PrivateCreateFromHandle(nint handle)
        {
            CoreWebmapLabelExpression ret = null;
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreWebmapLabelExpression(handle);
            }

            return ret;
        }


        /// <summary>
        /// Wraps the handle unconditionally, without a zero-handle check.
        /// </summary>
        internal static CoreWebmapLabelExpression PrivateCreateFromHandleInternal_CoreWebmapLabelExpression(nint handle)
        {
            return new CoreWebmapLabelExpression(handle);
        }

        /// <summary>
        /// Chains with a zero handle, then replaces it with the handle returned by the native
        /// create call.
        /// </summary>
        public unsafe CoreWebmapLabelExpression() : this(System.IntPtr.Zero)
        {
            nint _handle;
            nint errorInfoHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_WebmapLabelExpression_create", System.IntPtr.Zero);
            _handle = CoreRT_WebmapLabelExpression_create(&errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _handle, errorInfoHandle);

            // Installs the handle before checking for errors, so that Dispose on failure has a
            // handle to release.
            SetHandle(_handle);

            if (errorInfoHandle != System.IntPtr.Zero)
            {
                // Releases whatever was created before the exception is raised. A failed
                // constructor therefore leaves no live native object behind.
                Dispose();
            }

            // Throws only after cleanup, so callers never receive a partly built wrapper.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
        }


        public unsafe CoreWebmapLabelExpression(string webmapExpression) : this(System.IntPtr.Zero)
        {
            nint _handle;
            nint errorInfoHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_WebmapLabelExpression_createWithExpression", System.IntPtr.Zero);
            // The string goes through Interop.PassStringToCore before being marshalled as UTF-8.
            _handle = CoreRT_WebmapLabelExpression_createWithExpression(Interop.PassStringToCore(webmapExpression), &errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _handle, errorInfoHandle);

            // Handle installation, disposal on error, and the final check follow the same order as
            // the parameterless constructor.
            SetHandle(_handle);

            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoHandle, true);
        }


    }
}
