using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGraphicsOverlayFenceParameters : CoreFenceParameters
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlay")]
        private static extern unsafe System.IntPtr CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlay(System.IntPtr graphicsOverlay, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlayAndBufferDistance")]
        private static extern unsafe System.IntPtr CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlayAndBufferDistance(System.IntPtr graphicsOverlay, double bufferDistance, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_GraphicsOverlayFenceParameters_getGraphicsOverlay")]
        private static extern unsafe System.IntPtr CoreRT_GraphicsOverlayFenceParameters_getGraphicsOverlay(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        #endregion Imports

        private CoreGraphicsOverlayFenceParameters(System.IntPtr handle) : base(handle)
        {
        }

        internal static new CoreGraphicsOverlayFenceParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGraphicsOverlayFenceParameters result = null;
            if (handle != default)
            {
                result = new CoreGraphicsOverlayFenceParameters(handle);
            }

            return result;
        }

        internal static CoreGraphicsOverlayFenceParameters PrivateCreateFromHandleInternal_CoreGraphicsOverlayFenceParameters(System.IntPtr handle)
        {
            return new CoreGraphicsOverlayFenceParameters(handle);
        }

        /// <summary>
        /// Returns a new CoreGraphicsOverlayFenceParameters.
        /// \remarks This is an Esri created constructor
        /// <param name="graphicsOverlay">The GraphicsOverlay</param>
        /// \since 100.15.0
        /// </summary>
        public unsafe CoreGraphicsOverlayFenceParameters(CoreGraphicsOverlay graphicsOverlay) : this(System.IntPtr.Zero)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlay", default);
            System.IntPtr __warpperCallResult = CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlay((graphicsOverlay == null) ? default : graphicsOverlay.Handle, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
            System.GC.KeepAlive(graphicsOverlay);
            this.SetHandle(__warpperCallResult);
            if (__error_handle != default)
            {
                this.Dispose();
            }

            Interop.CheckError(__error_handle, true);
        }

        /// <summary>
        /// Returns a new CoreGraphicsOverlayFenceParameters with the given <paramref name="bufferDistance"/> defined with the spatial reference of the <paramref name="graphicsOverlay"/>.
        /// \remarks This is an Esri created constructor.
        /// <param name="graphicsOverlay">The GraphicsOverlay</param>
        /// <param name="bufferDistance">The buffer distance to define the uncertainty of the line</param>
        /// \since 100.15.0
        /// </summary>
        public unsafe CoreGraphicsOverlayFenceParameters(CoreGraphicsOverlay graphicsOverlay, double bufferDistance) : this(System.IntPtr.Zero)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlayAndBufferDistance", default);
            System.IntPtr __warpperCallResult = CoreRT_GraphicsOverlayFenceParameters_createWithGraphicsOverlayAndBufferDistance((graphicsOverlay == null) ? default : graphicsOverlay.Handle, bufferDistance, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
            System.GC.KeepAlive(graphicsOverlay);
            this.SetHandle(__warpperCallResult);
            if (__error_handle != default)
            {
                this.Dispose();
            }

            Interop.CheckError(__error_handle, true);
        }

        /// <summary>
        /// The GraphicsOverlay that contain the graphics being used to define if the feature exist inside the graphics of the Overlay \remarks This is an Esri created property.
        /// \since 100.15.0
        /// </summary>
        public unsafe CoreGraphicsOverlay GraphicsOverlay
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GraphicsOverlayFenceParameters_getGraphicsOverlay", Handle);
                System.IntPtr __warpperCallResult = CoreRT_GraphicsOverlayFenceParameters_getGraphicsOverlay(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
                CoreGraphicsOverlay __return_struct = CoreGraphicsOverlay.PrivateCreateFromHandle(__warpperCallResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __return_struct;
            }
        }
    }
}
