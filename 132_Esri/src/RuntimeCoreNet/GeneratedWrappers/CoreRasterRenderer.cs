/*
 * Wraps native raster renderer handles and releases them through the native destroy export. A raw
 * handle becomes the most specific wrapper: native code is asked for the object's type, and the
 * matching subclass factory is called. Types that are not handled throw NotSupportedException. The
 * base renderer keeps no callbacks, so its callback cleanup does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreRasterRenderer : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterRenderer_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreRasterRendererType CoreRT_RasterRenderer_getObjectType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        protected CoreRasterRenderer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The caller's error out-pointer goes straight to the destroy export. The trace records a
        /// destroyed handle rather than ending an ordinary native call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterRenderer_destroy", Handle);
            CoreRT_RasterRenderer_destroy((IntPtr)(CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// A zero pointer gives null. The type query's error is checked before the switch, so a
        /// failed query throws before any wrapper exists. For example, a handle that reports
        /// StretchRenderer becomes a CoreStretchRenderer; one that reports RasterRenderer becomes
        /// this base class. This factory does no reference-table lookup.
        /// </summary>
        internal static unsafe CoreRasterRenderer PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterRenderer_getObjectType", ptr);
            IntPtr errorHandle;
            CoreRasterRendererType objectType = CoreRT_RasterRenderer_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            CoreRasterRenderer result;

            switch (objectType)
            {case CoreRasterRendererType.BlendRenderer:
                    result = CoreBlendRenderer.PrivateCreateFromHandleInternal_CoreBlendRenderer(ptr);
                    break;
                case CoreRasterRendererType.ColormapRenderer:
                    result = CoreColormapRenderer.PrivateCreateFromHandleInternal_CoreColormapRenderer(ptr);
                    break;
                case CoreRasterRendererType.HillshadeRenderer:
                    result = CoreHillshadeRenderer.PrivateCreateFromHandleInternal_CoreHillshadeRenderer(ptr);
                    break;
                case CoreRasterRendererType.RGBRenderer:
                    result = CoreRGBRenderer.PrivateCreateFromHandleInternal_CoreRGBRenderer(ptr);
                    break;
                case CoreRasterRendererType.RasterRenderer:
                    result = PrivateCreateFromHandleInternal_CoreRasterRenderer(ptr);
                    break;
                case CoreRasterRendererType.StretchRenderer:
                    result = CoreStretchRenderer.PrivateCreateFromHandleInternal_CoreStretchRenderer(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreRasterRenderer for ObjectType " + objectType.ToString());
            }
            return result;
        }

        /// <summary>
        /// Creates a base-class wrapper unconditionally, with no type query and no zero check.
        /// </summary>
        internal static CoreRasterRenderer PrivateCreateFromHandleInternal_CoreRasterRenderer(IntPtr handle)
        {
            return new CoreRasterRenderer(handle);
        }

        /// <summary>
        /// Asks native code for the type of an existing wrapper; this is the same query the factory
        /// uses, here against this object's handle.
        /// </summary>
        internal unsafe CoreRasterRendererType ObjectType
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterRenderer_getObjectType", Handle);
                IntPtr errorHandle;
                CoreRasterRendererType ____result = CoreRT_RasterRenderer_getObjectType((IntPtr)(CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ____result;
            }
        }
    }
}
