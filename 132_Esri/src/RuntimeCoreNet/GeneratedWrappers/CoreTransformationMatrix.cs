using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A 3D transformation (rotation and translation) held by the native core. Written from its callers: only the handle members they use.
    /// </summary>
    internal sealed unsafe class CoreTransformationMatrix : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_TransformationMatrix_destroy(nint thisHandle, nint* outErrorHandle);

        static CoreTransformationMatrix()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        private CoreTransformationMatrix(nint handle) : base(handle) { }

        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long runtimeCoreCallId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_destroy", Handle);
            CoreRT_TransformationMatrix_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(runtimeCoreCallId, Handle);
        }

        protected override void DisposeCallbacks() { }

        internal static CoreTransformationMatrix PrivateCreateFromHandle(nint handle)
        {
            CoreTransformationMatrix result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreTransformationMatrix(handle);
            }

            return result;
        }
    }
}
