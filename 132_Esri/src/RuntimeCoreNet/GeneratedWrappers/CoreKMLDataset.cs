using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A KML document held by the native core. Written from its callers: only the handle members they use.
    /// </summary>
    internal sealed unsafe class CoreKMLDataset : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_KMLDataset_destroy(nint thisHandle, nint* outErrorHandle);

        static CoreKMLDataset()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        private CoreKMLDataset(nint handle) : base(handle) { }

        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long runtimeCoreCallId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDataset_destroy", Handle);
            CoreRT_KMLDataset_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(runtimeCoreCallId, Handle);
        }

        protected override void DisposeCallbacks() { }

        internal static CoreKMLDataset PrivateCreateFromHandle(nint handle)
        {
            CoreKMLDataset result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLDataset(handle);
            }

            return result;
        }
    }
}
