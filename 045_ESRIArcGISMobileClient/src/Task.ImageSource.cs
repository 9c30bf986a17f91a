using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mobile.Client
{
    public abstract partial class Task
    {
        /// <summary>
        /// The task's large icon for the WPF project editor (046); null when it has none. Internal,
        /// so the WinForms client's bindings never reflect a WPF type.
        /// </summary>
        internal ImageSource ImageSource
        {
            get
            {
                Bitmap icon = LargeIcon;
                if (icon == null)
                    return null;
                IntPtr hBitmap = icon.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
