/*
 * Turns a bitmap handle into a managed Bitmap. It first asks the reviewer engine for resource data
 * keyed by the handle's integer value. Only when exactly 1024 bytes come back does it build a
 * 16x16 image pixel by pixel; otherwise it copies the handle's own bitmap.
 */
using System;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Helper functions for converting bitmap handles into images.
    /// </summary>
    public class BitmapConverterUtilities
    {
        /// <summary>
        /// Creates a 16x16 bitmap
        /// </summary>
        public static System.Drawing.Bitmap FromHBitmap16(IntPtr hBitmap)
        {
            ESRI.Reviewer.Engine.ISystemUtilities ipSU = new ESRI.Reviewer.Engine.SystemUtilitiesClass();
            byte[] data = ipSU.System_LoadPNGDataFromResource(hBitmap.ToInt32());
            // 1024 bytes is 16 × 16 pixels × 4 bytes; a null result or any other length takes the
            // handle path instead.
            if(data != null && data.Length == 1024)
            {
                System.Drawing.Bitmap resultBitmap = new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                int index = 0;
                for(int x = 0; x < 16; x++)
                {
                    for(int y = 0; y < 16; y++)
                    {
                        // Bytes are read as alpha, red, green, blue, and each column is filled
                        // before the next, so pixel (1,0) starts at byte 64.
                        resultBitmap.SetPixel(x, y, System.Drawing.Color.FromArgb((int)data[index], (int)data[index + 1], (int)data[index + 2], (int)data[index + 3]));
                        index += 4;
                    }
                }
                return resultBitmap;
            }
            else
            {
                System.Drawing.Bitmap resultBitmap = System.Drawing.Image.FromHbitmap(hBitmap);
                // Every pixel sharing the top-left pixel's colour becomes transparent.
                resultBitmap.MakeTransparent(resultBitmap.GetPixel(0, 0));
                return resultBitmap;
            }
        }
    }
}
