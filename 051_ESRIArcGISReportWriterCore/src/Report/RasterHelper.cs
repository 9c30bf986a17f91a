/*
 * Turns a raster field's value into a GDI+ image. Byte arrays are decoded, and the result is
 * stamped with the screen resolution, which is read once per instance and then cached.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    internal class RasterHelper : IDisposable
    {
        private bool _disposed;
        private IDisplay _pDisplay;
        /// <summary>
        /// -1 marks the resolution as not yet read; LoadDPIFactors replaces both values on first
        /// use.
        /// </summary>
        private float _dpiX = -1;
        private float _dpiY = -1;

        public RasterHelper()
        {
        }

        ~RasterHelper()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases the display COM object if one is held. The finalizer passes false, so only an
        /// explicit Dispose suppresses finalization.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (_pDisplay != null)
            {
                Marshal.ReleaseComObject(_pDisplay);
                _pDisplay = null;
            }

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The picture a raster field holds in a row: an image value as it is, or the bytes of an
        /// encoded image (PNG, JPEG, BMP...) decoded; null for anything else.
        /// </summary>
        public Image GetRasterBitmap(object fieldValue)
        {
            Image image = fieldValue as Image;
            if (image != null)
            {
                return image;
            }

            byte[] bytes = fieldValue as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }

            try
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes))
                {
                    using (Image decoded = Image.FromStream(stream))
                    {
                        LoadDPIFactors();
                        // Copying into a new Bitmap lets the result outlive the stream and the
                        // decoded image, both of which are disposed on leaving these using blocks.
                        // A GDI+ image made by FromStream depends on its stream staying open.
                        Bitmap bitmap = new Bitmap(decoded);
                        bitmap.SetResolution(_dpiX, _dpiY);
                        return bitmap;
                    }
                }
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException for bytes it cannot recognise as an
                // image, so such values give no picture rather than an error.
                return null;
            }
        }

        private void LoadDPIFactors()
        {
            if (this._dpiX != -1)
            {
                return;
            }

            // A graphics context for a null window handle reports the screen DPI.
            Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
            _dpiX = graphics.DpiX;
            _dpiY = graphics.DpiY;
            graphics.Dispose();
        }
    }
}
