/*
 * Wraps a native picture marker symbol, a point marker drawn from an image given as bytes, a
 * native image or a URL, with size, angle, opacity, offsets and angle alignment. It follows the
 * picture fill pattern: optional wrappers become raw pointers for one create call, and GetInfo and
 * GetImageInfo turn native out values into enums, strings and wrappers.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
	internal class CorePictureMarkerSymbol : CoreSymbol
    {
        internal CorePictureMarkerSymbol(byte[] imageBuffer, uint bufferSize, CoreImage coreImage, string url, float width, float height, double angle, int opacity, float xoffset, float yoffset, CoreMarkerAngleAlignment alignment)
        {
            // A null image wrapper is sent as IntPtr.Zero; imageBuffer and url pass through
            // unchecked.
            IntPtr pCoreImage = IntPtr.Zero;
            if (coreImage != null)
                pCoreImage = coreImage.GetPtr();

            Interop.HandleException(CorePictureMarkerSymbolNativeMethods.CorePictureMarkerSymbol_Create(out m_NativeSymbol, imageBuffer, bufferSize, pCoreImage, url, width, height, angle, opacity, xoffset, yoffset, alignment));
        }

        internal CorePictureMarkerSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out float width, out float height, out double angle, out int opacity, out float xoffset, out float yoffset, out CoreMarkerAngleAlignment alignment)
        {
            int coreAlignment;
            Interop.HandleException(CorePictureMarkerSymbolNativeMethods.CorePictureMarkerSymbol_GetInfo(this.m_NativeSymbol, out width, out height, out angle, out opacity, out xoffset, out yoffset, out coreAlignment));

            // The alignment comes back as a plain int and is cast to CoreMarkerAngleAlignment, so
            // a value outside the enum's members still casts without error.
            alignment = (CoreMarkerAngleAlignment)coreAlignment;
        }

        internal void GetImageInfo(out CoreImage coreImage, out string url)
        {
            IntPtr nativeImage = IntPtr.Zero;
            coreImage = null;
            url = null;

            NativeByteBuffer urlBuffer = new NativeByteBuffer();
            Interop.HandleException(CorePictureMarkerSymbolNativeMethods.CorePictureMarkerSymbol_GetImageInfo(this.m_NativeSymbol, out nativeImage, out urlBuffer));
            // An empty URL buffer leaves url null.
            if (urlBuffer.BufferLength > 0)
            {
                BinaryReader reader = urlBuffer.GetReader();
                url = reader.ReadUTF8String();
            }

            // A non-zero pointer is handed to a new CoreImage, whose finalizer releases it.
            if (nativeImage != IntPtr.Zero)
                coreImage = new CoreImage(nativeImage);
        }

        internal bool IsImageDownloadRequired()
        {
            // The native flag is returned as is, not passed through Interop.HandleException.
            return CorePictureMarkerSymbolNativeMethods.CorePictureMarkerSymbol_IsImageDownloadRequired(m_NativeSymbol);
        }
    }
}
