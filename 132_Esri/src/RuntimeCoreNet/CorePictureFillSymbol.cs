/*
 * Wraps a native picture fill symbol, a fill drawn from an image given as raw bytes, an existing
 * native image or a URL, plus opacity, an optional outline and size, angle, offset and scale
 * values. The constructor turns optional wrappers into raw pointers for a single native create
 * call. The read methods unpack native out values back into wrappers or strings, and
 * CorePictureFillSymbolNativeMethods declares the entry points all of these use.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
	internal class CorePictureFillSymbol : CoreSymbol
    {
        /// <summary>
        /// None of the three image sources (imageBuffer with bufferSize bytes, coreImage, url) is
        /// checked or preferred here; all are passed through unchanged.
        /// </summary>
        internal CorePictureFillSymbol(byte[] imageBuffer, uint bufferSize, CoreImage coreImage, string url, int opacity, CoreSimpleLineSymbol outline, float width, float height, double angle, float xoffset, float yoffset, float xscale, float yscale)
        {
            // A null image or outline wrapper is sent as IntPtr.Zero.
            IntPtr pCoreImage = IntPtr.Zero;
            if (coreImage != null)
                pCoreImage = coreImage.GetPtr();

            IntPtr pOutline = IntPtr.Zero;
            if (outline != null)
                pOutline = outline.GetPtr();

            // The new native symbol pointer lands in m_NativeSymbol, and the call's bool result
            // goes to Interop.HandleException.
            Interop.HandleException(CorePictureFillSymbolNativeMethods.CorePictureFillSymbol_Create(out m_NativeSymbol, imageBuffer, bufferSize, pCoreImage, url, opacity, pOutline, width, height, angle, xoffset, yoffset, xscale, yscale));
        }

        internal CorePictureFillSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out int opacity, out CoreSimpleLineSymbol outline, out float width, out float height, out double angle, out float xoffset, out float yoffset, out float xscale, out float yscale)
        {
            IntPtr outlineCoreSimpleLineSymbol = IntPtr.Zero;
            Interop.HandleException(CorePictureFillSymbolNativeMethods.CorePictureFillSymbol_GetInfo(this.m_NativeSymbol, out opacity, out outlineCoreSimpleLineSymbol, out width, out height, out angle, out xoffset, out yoffset, out xscale, out yscale));

            // A zero outline pointer gives null; otherwise the pointer is wrapped in a new
            // CoreSimpleLineSymbol.
            outline = outlineCoreSimpleLineSymbol != IntPtr.Zero ? new CoreSimpleLineSymbol(outlineCoreSimpleLineSymbol) : null;
        }

        internal void GetImageInfo(out CoreImage coreImage, out string url)
        {
            IntPtr nativeImage = IntPtr.Zero;
            url = null;

            NativeByteBuffer urlBuffer = new NativeByteBuffer();
            Interop.HandleException(CorePictureFillSymbolNativeMethods.CorePictureFillSymbol_GetImageInfo(this.m_NativeSymbol, out nativeImage, out urlBuffer));
            // The URL arrives in a NativeByteBuffer read with ReadUTF8String, and an empty buffer
            // leaves url null rather than an empty string.
            if (urlBuffer.BufferLength > 0)
            {
                BinaryReader reader = urlBuffer.GetReader();
                url = reader.ReadUTF8String();
            }

            // A zero image pointer gives null; otherwise a new CoreImage takes the pointer, and
            // its finalizer later releases it.
            coreImage = nativeImage != IntPtr.Zero ? new CoreImage(nativeImage) : null;
        }

        internal bool IsImageDownloadRequired()
        {
            // Returns the native flag directly, without going through Interop.HandleException.
            return CorePictureFillSymbolNativeMethods.CorePictureFillSymbol_IsImageDownloadRequired(m_NativeSymbol);
        }
	}

    internal class CorePictureFillSymbolNativeMethods
    {
        /// <summary>
        /// Each entry point is Cdecl in RuntimeCoreNETDesktop.dll and returns a one-byte bool.
        /// imageBuffer is marshaled as a C array, and url goes as a UTF-16 wide string, because the
        /// explicit LPWStr overrides CharSet.Ansi.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CorePictureFillSymbol_Create(out System.IntPtr ppNativePictureFillSymbol, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] imageBuffer, uint bufferSize, System.IntPtr pNativeImage, [MarshalAs(UnmanagedType.LPWStr)] string url, int opacity, System.IntPtr pOutline, float width, float height, double angle, float xoffset, float yoffset, float xscale, float yscale);

        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CorePictureFillSymbol_GetImageInfo([In] System.IntPtr pNativePictureFillSymbol, out IntPtr ppNativeImage, out NativeByteBuffer urlBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CorePictureFillSymbol_GetInfo([In] IntPtr pNativePictureFillSymbol, out int opacity, out IntPtr ppOutline, out float width, out float height, out double angle, out float xoffset, out float yoffset, out float xscale, out float yscale);

        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CorePictureFillSymbol_IsImageDownloadRequired(IntPtr pNativePictureMarkerSymbol);
    }
}
