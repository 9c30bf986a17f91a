/*
 * Exposes a native KML balloon style's background color and formatted text as read-only
 * properties. Each read calls the native getter again. Destruction goes through
 * PrivateDestroyHandle to the native destroy function, and there are no callbacks to detach.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreKMLBalloonStyle : CoreWrapperBase
    {
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_KMLBalloonStyle_destroy(IntPtr balloonStyle, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLBalloonStyle_getBackgroundColor(IntPtr balloonStyle, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreInteropString CoreRT_KMLBalloonStyle_getFormattedText(IntPtr balloonStyle, out IntPtr outErrorHandle);

        protected CoreKMLBalloonStyle(IntPtr handle) : base(handle) { }

        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            CoreRT_KMLBalloonStyle_destroy(this,out errorInfoHandle);
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreKMLBalloonStyle PrivateCreateFromHandle(IntPtr handle)
        {
            CoreKMLBalloonStyle toReturn = null;
            if (handle != IntPtr.Zero)
                toReturn = new CoreKMLBalloonStyle(handle);
            return toReturn;
        }

        public CoreColor BackgroundColor
        {
            get
            {
                IntPtr errInfoHandle;
                // Each read builds a new CoreColor wrapper from the returned handle; a zero handle
                // gives null.
                CoreColor toReturn = CoreColor.PrivateCreateFromHandle(CoreRT_KMLBalloonStyle_getBackgroundColor(this, out errInfoHandle));
                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it while its handle is in use.
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public System.String FormattedText
        {
            get
            {
                IntPtr errInfoHandle;
                // The native string is converted to a .NET string first, and only then is the
                // error handle passed to Interop.CheckError.
                System.String toReturn = Interop.ConvertString(CoreRT_KMLBalloonStyle_getFormattedText(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }
    }
}
