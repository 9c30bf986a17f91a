/*
 * Loads images from MIME bytes, files or a URL into GDI+ bitmaps and lays one image over another.
 * OverlayImage decodes both MIME images and lowers the overlay's alpha. It then draws the base and
 * then the overlay at the origin of a new transparent 32 bpp canvas the size of the base. Loaders
 * that hand back a Graphics prepare it through SetupGraphics, so drawing uses pixel units,
 * antialiasing and high-quality interpolation.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using ESRI.ArcGIS.ADF.Web;
namespace ESRI.ArcGIS.ADF.IMS.Display.Drawing
{
		internal class GdiUtility
		{
			public static Bitmap OverlayImage(MimeData baseImage, MimeData overlay, int transparency)
			{
				Graphics gBase = null, gOverlay = null, gNew = null;
				Bitmap pixmap = null, pilay = null, piNew = null;
            pixmap = GetBitmapFromMime(out gBase, baseImage);
				pilay = GetBitmapFromMime(out gOverlay, overlay);
				// The canvas takes the base image's size, so any part of the overlay beyond it is
				// cut off.
				piNew = CreateBlankBitmap(out gNew, Color.Transparent, pixmap.Width, pixmap.Height);

				MakeTransparent(ref pilay, transparency);

				gNew.DrawImageUnscaled(pixmap, new Point(0, 0));
				gNew.DrawImageUnscaled(pilay, new Point(0, 0));

				// The source bitmaps and their Graphics are released here, and the returned bitmap
				// belongs to the caller.
				gBase.Dispose();
				gOverlay.Dispose();
				pixmap.Dispose();
				pilay.Dispose();

				return piNew;
			}
			
			public static void SetupGraphics(ref System.Drawing.Graphics g)
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.PageUnit = GraphicsUnit.Pixel;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
								
			}
			public static Bitmap CreateBlankBitmap(out Graphics g, Color backColor, int width, int height)
			{
				
				Bitmap pmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
				g = Graphics.FromImage(pmap);
				SetupGraphics(ref g);
				g.Clear(backColor);
				return pmap;
			}

			public static Bitmap GetBitmapFromFile(out Graphics g, string fileName)
			{
				Bitmap pmap;
				using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				using (Bitmap src = new Bitmap(fs))
				{
					// Copying into a new Bitmap lets both using blocks close the file. A bitmap
					// built directly from a stream needs that stream kept open.
					pmap = new Bitmap(src);
				}
				g = Graphics.FromImage(pmap);
				SetupGraphics(ref g);
				return pmap;
			}

            /// <summary>
            /// The stream is closed while the bitmap still exists. The returned bitmap is a 32 bpp
            /// ARGB copy and does not depend on the stream.
            /// </summary>
            public static Bitmap GetBitmapFromMime(out Graphics g, MimeData mimeData)
            {
                MemoryStream ms = new MemoryStream(mimeData.Bytes);
                Bitmap src = new Bitmap(ms);
                Bitmap pmap = new Bitmap(src);
                src.Dispose();
                g = Graphics.FromImage(pmap);
                SetupGraphics(ref g);
                ms.Close();
                return pmap;
            }

			public static Bitmap GetBitmapFromUrl(string url)
			{
				System.Net.WebClient wc = new System.Net.WebClient();
				Stream net = wc.OpenRead(url);
				Bitmap b = new Bitmap(net);
				
							// Detect if image is in a format we cannot easily modify. 
							// If we modify, the GDI+ will throw an exception.
							// if so, we dup the bits all over again cloning the image
				if ((b.PixelFormat == PixelFormat.Format1bppIndexed	) ||
					(b.PixelFormat == PixelFormat.Format4bppIndexed	) ||
					(b.PixelFormat == PixelFormat.Format8bppIndexed	) ||
					(b.PixelFormat == PixelFormat.Format16bppRgb555	) ||
					(b.PixelFormat == PixelFormat.Format16bppRgb565	) ||
					(b.PixelFormat == PixelFormat.Format16bppArgb1555	) ||
					(b.PixelFormat == PixelFormat.Format16bppGrayScale	)) 
				{
					Bitmap temp = new Bitmap(b);
					b.Dispose();
					net.Close();
					return temp;
				}

				net.Close();
				return b;
			}

			public static void MakeTransparent(ref Bitmap b, int trans)
			{
				// An alpha of 255 would leave every pixel unchanged, so the loops are skipped.
				if ( trans == 255)
					return;
				for(int x = 0; x < b.Width; x++) 
				{
					for(int y =0; y < b.Height; y++) 
					{	
						Color pixel = b.GetPixel( x,y);
						// Only fully opaque pixels change. With trans 128 an opaque red pixel
						// (255,255,0,0) becomes (128,255,0,0), while pixels that are already
						// partly transparent keep their alpha.
						if ( pixel.A == 255 )
						{
							b.SetPixel(x, y, Color.FromArgb(trans, pixel.R, pixel.G, pixel.B));
						}
					}
				}
    
			}
		}
}
