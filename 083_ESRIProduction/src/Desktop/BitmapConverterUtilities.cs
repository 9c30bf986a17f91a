/*
 * Builds a 16x16 bitmap from an image handle: it prefers the 1024-byte pixel block that PLTSUtils
 * returns for the handle's integer value, and otherwise converts the handle itself.
 */
using System;
using System.Drawing;
using Imaging = System.Drawing.Imaging;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
	public class BitmapConverterUtilities
	{
		/// <summary>
		/// Load HBitmap as a 16x16 image
		/// </summary>
		/// <param name="hBitmap">Handle to image</param>
		/// <returns>bitmap</returns>
		public static System.Drawing.Bitmap FromHBitmap16(IntPtr hBitmap)
		{
			IPLTSUtils ipPltsUtils = new PLTSUtils();

			byte [] pbyData = ipPltsUtils.System_LoadPNGDataFromResource(hBitmap.ToInt32());
			System.Drawing.Bitmap bmpCreated;
			// Any block that is not exactly 16 x 16 x 4 = 1024 bytes falls back to the handle, and
			// the top-left pixel's color becomes transparent.
			if ((null == pbyData) || (1024 != pbyData.Length))
			{
				bmpCreated = Image.FromHbitmap(hBitmap);
				bmpCreated.MakeTransparent(bmpCreated.GetPixel(0,0));
			}
			else
			{
				bmpCreated = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				int i = 0;
				for (int x = 0; x < 16; x++)
				{
					for (int y = 0; y < 16; y++)
					{
						// Each pixel takes four bytes in the order alpha, red, green, blue, stored
						// column by column. Pixel (x, y) starts at byte (x * 16 + y) * 4, so pixel
						// (1, 0) starts at byte 64.
						bmpCreated.SetPixel(x, y, Color.FromArgb(pbyData[i], pbyData[i + 1], pbyData[i + 2], pbyData[i + 3]));
						i = i + 4;
					}
				}
			}
			return bmpCreated;
		}

	}
}
