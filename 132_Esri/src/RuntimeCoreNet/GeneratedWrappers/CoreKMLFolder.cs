using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The KML folder node, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreKMLNode's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreKMLContainer.
    /// </remarks>
    internal sealed class CoreKMLFolder : CoreKMLContainer
    {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLFolder_create", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_KMLFolder_create(nint* outErrorHandle);

        /// <summary>
        /// Creates an empty folder node in the native core.
        /// </summary>
        public unsafe CoreKMLFolder() : this(IntPtr.Zero)
        {
            nint __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLFolder_create", IntPtr.Zero);
            var __thisHandle_native = CoreRT_KMLFolder_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __thisHandle_native, __outErrorHandle_native);
            SetHandle(__thisHandle_native);
            if (__outErrorHandle_native != IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__thisHandle_native);
        }

        private CoreKMLFolder(nint handle) : base(handle)
        {
        }

        private CoreKMLFolder(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreKMLFolder? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreKMLFolder(handle);
        }

        internal static CoreKMLFolder? PrivateCreateFromHandleInternal_CoreKMLFolder(nint handle, long instanceId)
        {
            return new CoreKMLFolder(handle, instanceId);
        }
    }
}
