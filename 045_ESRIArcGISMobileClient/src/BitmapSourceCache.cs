/*
 * Converts GDI+ bitmaps into WPF BitmapSource objects and memoizes the results per bitmap. Convert
 * copies pixels through a temporary GDI bitmap handle, GetBitmapSource wraps it with a dictionary
 * lookup, and Dispose empties that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client
{
    class BitmapSourceCache : IDisposable
    {
        /// <summary>
        /// Frees the GDI handle that GetHbitmap creates, which the garbage collector does not
        /// release on its own.
        /// </summary>
        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr gdiobj);

        /// <summary>
        /// Converts a System.Drawing.Bitmap to a System.Windows.Media.Imaging.BitmapSource.
        /// </summary>
        public static BitmapSource Convert(System.Drawing.Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            Int32Rect rect = new Int32Rect(0, 0, bitmap.Width, bitmap.Height);
            IntPtr handle = IntPtr.Zero;

            try
            {
                handle = bitmap.GetHbitmap();
                return Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, rect, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // The handle stays zero if GetHbitmap threw, so only a handle that was actually
                // created gets deleted.
                if (handle != IntPtr.Zero)
                {
                    DeleteObject(handle);
                }
            }
        }

        /// <summary>
        /// Entries are added on first request and removed only when Dispose clears the whole
        /// dictionary.
        /// </summary>
        private Dictionary<System.Drawing.Bitmap, BitmapSource> _cache = new Dictionary<System.Drawing.Bitmap, BitmapSource>();

        public BitmapSource GetBitmapSource(System.Drawing.Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            if (_cache.ContainsKey(bitmap))
            {
                return _cache[bitmap];
            }

            BitmapSource result = Convert(bitmap);
            _cache.Add(bitmap, result);
            return result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing only drops the references; the cached bitmaps themselves are not
                // disposed here.
                _cache.Clear();
            }
        }
    }
}
