/*
 * Holds one native image pointer: the constructor takes it over, GetPtr lends it out without
 * giving it up, and the finalizer releases it through CoreImage_Dispose when the wrapper is
 * collected, so the wrapper must stay alive while the raw pointer is used.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreImage
    {
        private IntPtr _image = IntPtr.Zero;

        internal CoreImage(IntPtr image)
        {
            _image = image;
        }

        internal IntPtr GetPtr()
        {
            return _image;
        }

        ~CoreImage()
        {
            // A wrapper built around IntPtr.Zero is finalized without any native call.
            if (_image != IntPtr.Zero)
            {
                CoreImageNativeMethods.CoreImage_Dispose(_image);
            }
            _image = IntPtr.Zero;
        }
    }

    internal class CoreImageNativeMethods
    {
        /// <summary>
        /// Cdecl entry point in RuntimeCoreNETDesktop.dll whose result comes back as a one-byte
        /// bool.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreImage_Dispose(System.IntPtr pNativeImage);
    }
}
