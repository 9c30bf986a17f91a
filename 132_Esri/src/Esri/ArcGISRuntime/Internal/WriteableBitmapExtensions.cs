using System.Windows.Media.Imaging;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// <see cref="WriteableBitmap"/> extension methods
    /// </summary>
    internal static class WriteableBitmapExtensions
    {
        /// <summary>
        /// Extension method to write raw pixel bytes into the bitmap
        /// </summary>
        /// <param name="bmp">Writable Bitmap</param>
        /// <param name="bytes">Image bytes</param>
        public static void LoadFromBytes(this WriteableBitmap bmp, byte[] bytes)
        {
            // Lock and Unlock bracket the write so the back buffer change is presented as one
            // update.
            bmp.Lock();
            // Stride assumes 4 bytes per pixel.
            bmp.WritePixels(new System.Windows.Int32Rect(0, 0, bmp.PixelWidth, bmp.PixelHeight), bytes, bmp.PixelWidth * 4, 0);
            bmp.Unlock();
        }
    }
}
