using System;
using System.Web;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace ESRI.ArcGIS.ADF.Web.Display.Drawing
{
	using Graphics = System.Drawing.Graphics;

	/// <summary>
	/// Summary description for GdiUtility.
	/// </summary>
	public class GdiUtility
	{
		/// <summary>
		/// Returns true only when the resolution was actually changed, so callers can tell if the
		/// bitmap was touched. Both axes are set to the same dpi.
		/// </summary>
		public static bool SetBitmapResolution(ref Bitmap bmp, int dpi)
		{
			if (bmp.HorizontalResolution != dpi || bmp.VerticalResolution != dpi)
			{
				bmp.SetResolution(dpi, dpi);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Serializes the bitmap into the requested web format and wraps the bytes as MimeData.
		/// PNG24 forces a 24-bit RGB copy, and GIF and PNG8 force an 8-bit indexed copy. Any other
		/// format is saved from the bitmap as given.
		/// </summary>
		public static MimeData GetMimeFromBitmap(Bitmap bmp, ImageFormat fmt)
		{
			MemoryStream memStream = new MemoryStream();
			Bitmap newBmp = null;

			//If not 24bit color, convert to 24-bit bitmap
			if (bmp.PixelFormat != PixelFormat.Format24bppRgb && fmt == ImageFormat.PNG24)
			{
				// Drawing the source onto a new 24bpp bitmap drops the alpha channel, so
				// transparent pixels come out as whatever the blank 24bpp surface holds.
				newBmp = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
				Graphics imgGraphics = Graphics.FromImage(newBmp);
				imgGraphics.DrawImageUnscaled(bmp, 0, 0);
				imgGraphics.Dispose();
				
				// Reassigning the parameter only changes the local reference. The caller's bitmap
				// is left untouched and is never disposed here.
				bmp = newBmp;
			}
			//if 32bit, must convert to 8-bit color
			else if (fmt == ImageFormat.GIF || fmt == ImageFormat.PNG8)
			{
				// Already-indexed 8-bit bitmaps are saved directly, which skips another
				// quantization pass.
				if (bmp.PixelFormat != PixelFormat.Format8bppIndexed)
				{
					newBmp = GdiUtility.ConvertTo8Bit(bmp);
					bmp = newBmp;
				}
			}

			bmp.Save(memStream, Converter.ToMicrosoftImageFormat(fmt));
			byte[] bytes = memStream.ToArray();
			memStream.Close();

			//if temp 24bit bmp was created, make sure to dispose of it.
			if (newBmp != null)
				newBmp.Dispose();

			return new MimeData(bytes, Converter.ToWebImageFormat(fmt));
		}


		/// <summary>
		/// The caller owns both the returned bitmap and the Graphics in g, and must dispose both.
		/// </summary>
		public static Bitmap GetBitmapFromFile(out Graphics g, string fileName)
		{
			MemoryStream fs = new MemoryStream(File.ReadAllBytes(fileName));
			Bitmap bmp = new Bitmap(fs);
			g = Graphics.FromImage(bmp);
			// The Graphics gets the same high-quality pixel setup as every other surface created
			// in this class.
			SetupGraphics(ref g);
		
			return bmp;
		}

		/// <summary>
		/// Same contract as GetBitmapFromFile: the caller disposes the bitmap and the Graphics.
		/// </summary>
		public static Bitmap GetBitmapFromMime(out Graphics g, MimeData mimeData)
		{
			MemoryStream ms = new MemoryStream(mimeData.Bytes);
			Bitmap bmp = new Bitmap(ms);

			g = Graphics.FromImage(bmp);
			SetupGraphics(ref g);
			

			return bmp;
		}

		public static void SetupGraphics(ref Graphics g)
		{
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Pixel page units let callers pass image pixel coordinates directly to drawing calls.
			g.PageUnit = GraphicsUnit.Pixel;
			g.PixelOffsetMode = PixelOffsetMode.HighQuality;
		}

		public static Bitmap CreateBlankBitmap(out Graphics g, Color backColor, int width, int height)
		{
			// A new 32bpp ARGB bitmap starts fully transparent. Skipping Clear for Empty or
			// Transparent therefore leaves a transparent background.
			Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			g = Graphics.FromImage(bmp);
			SetupGraphics(ref g);

			if (backColor != Color.Empty && backColor != Color.Transparent)
				g.Clear(backColor);

			return bmp;
		}

		public static Bitmap ConvertTo8Bit(Bitmap origBmp)
		{
			OctreeQuantizer o = new OctreeQuantizer(255, 8);
			return o.Quantize(origBmp);
		}

		/// <summary>
		/// Replaces one exact colour with another and returns a new bitmap. The input bitmap is
		/// disposed, so the caller must not use it afterwards.
		/// </summary>
		public static Bitmap MapColor(Bitmap b, Color oldColor, Color newColor)
		{

			ColorMap[] colorMap = new ColorMap[1];
			colorMap[0] = new ColorMap();
			colorMap[0].OldColor = oldColor;
			colorMap[0].NewColor = newColor;

			ImageAttributes attr = new ImageAttributes();
			attr.SetRemapTable(colorMap);

			Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);

			Bitmap bmp = new Bitmap(b.Width, b.Height);
			Graphics g = Graphics.FromImage(bmp);
			g.DrawImage( b, rect, 0, 0, b.Width, b.Height, GraphicsUnit.Pixel, attr);
			g.Dispose();

			g = null;
			b.Dispose();
			b = null;
			
			return bmp;
			
		}

		/// <summary>
		/// Builds a colour whose R, G and B values each differ from those channels in every listed
		/// colour. The scan runs down from 255 and returns at the first step where all three
		/// channels have an unused value. For example, if only R=255 is used, the result is
		/// (254,254,254). An empty list gives (255,255,255).
		/// </summary>
		public static Color GetUniqueColor(List<Color> colors)
		{
			int r = -1;
			int g = -1;
			int b = -1;
			System.Collections.Hashtable r_vals = new System.Collections.Hashtable(256);
			System.Collections.Hashtable g_vals = new System.Collections.Hashtable(256);
			System.Collections.Hashtable b_vals = new System.Collections.Hashtable(256);

			for (int i = 0; i < colors.Count; i++)
			{
				r_vals[colors[i].R.ToString()] = "used";
				g_vals[colors[i].G.ToString()] = "used";
				b_vals[colors[i].B.ToString()] = "used";
			}

			for (int i = 255; i >= 0; i--) 
			{
				if (r_vals.ContainsKey(i.ToString()) == false)
					r = i;

				if (g_vals.ContainsKey(i.ToString()) == false)
					g = i;

				if (b_vals.ContainsKey(i.ToString()) == false)
					b = i;

				if (r >= 0 && g >= 0 && b >= 0)
					return Color.FromArgb(r, g, b);
				}

			// This is reached only when some channel has all 256 values taken by the list.
			throw new ArgumentException(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("GdiUtilityExceptionNoUniquecolorsCanBeGeneratedFromList"));
		}

		/// <summary>
		/// Scales alpha by (1 - transparency), so 0.25 keeps 75% of each pixel's alpha. With 0 the
		/// same instance comes back undisposed. Otherwise the input is disposed and a new bitmap is
		/// returned. The range is not checked here.
		/// </summary>
		public static Bitmap MakeImageTransparent(Bitmap b, float transparency)
		{
			if (transparency == 0)
				return b;

			float[][] cMatrix ={ new float[]{1,0,0,0,0},
								new float[]{0,1,0,0,0},
								new float[]{0,0,1,0,0},
								new float[]{0,0,0,1-transparency,0},
								new float[]{0,0,0,0,1}
							 };

			ColorMatrix colorMatrix = new ColorMatrix(cMatrix);
			ImageAttributes imageAttr = new ImageAttributes();

			//set the color(opacity)of the image
			imageAttr.SetColorMatrix(colorMatrix,
			ColorMatrixFlag.Default,
			ColorAdjustType.Bitmap);

			Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);

			//draw the original image on the new image
			//using the image attributes
			Bitmap bmp = new Bitmap(b.Width, b.Height);
			Graphics gTran = Graphics.FromImage(bmp);
			gTran.DrawImage(b,rect,0,0,b.Width,b.Height,GraphicsUnit.Pixel,imageAttr);
			gTran.Dispose();
			gTran = null;
			b.Dispose();
			b = null;
			
			return bmp;
		}

		/// <summary>
		/// Blends topImg on top of bottomImg on graphics baseGraphics. 
		/// </summary>
		/// <param name="baseGraphics">Baseground object</param>
		/// <param name="topimg">object to be inserted on top</param>
		/// <param name="transparency">transparency value 0-normal; 1-transparency</param>
		public static void BlendNoSave(Graphics baseGraphics, Image topimg, float transparency)
		{
			// The range is inclusive: 0 draws the image opaque and 1 draws it fully transparent.
			if (transparency > 1 || transparency < 0)
			{
				string msg = string.Format(ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetStringResource("RangeValidatorValueMustBeGreaterThan1OrLessThan2"), 0, 1);
				
				throw new ArgumentOutOfRangeException(msg);
			}

			// A colour matrix is applied only when alpha actually needs scaling. Zero takes the
			// plain draw, which is the faster path.
			if (transparency > 0.0)
			{
				// Creates the image attributes 
				ImageAttributes iattr = new ImageAttributes();
				// Creates the color matrix
				float[][] matrixItems ={ new float[]{1,0,0,0,0},
								new float[]{0,1,0,0,0},
								new float[]{0,0,1,0,0},
								new float[]{0,0,0,1-transparency,0},
								new float[]{0,0,0,0,1}
                              };
				ColorMatrix colorMatrix = new ColorMatrix(matrixItems);
				//Attaches the color matrix to the image
				iattr.SetColorMatrix(colorMatrix,
							 ColorMatrixFlag.Default,
							 ColorAdjustType.Bitmap);
				//Draws an image on top of the other one
				baseGraphics.DrawImage(topimg,
							   new Rectangle(0, 0, topimg.Width, topimg.Height),
							   0,
							   0,
							   topimg.Width,
							   topimg.Height,
							   GraphicsUnit.Pixel,
							   iattr);
			}
			else
			{
				//speed up. 
				//Draws an image on top of the other one
				baseGraphics.DrawImage(topimg,
							   new Rectangle(0, 0, topimg.Width, topimg.Height),
							   0,
							   0,
							   topimg.Width,
							   topimg.Height,
							   GraphicsUnit.Pixel
								);
			}
		}


		/// <summary>
		/// The caller's top image is disposed by the blend it delegates to, so it must not be
		/// reused after this call.
		/// </summary>
		public static void Blend(string bottom,
						 System.Drawing.Image top,
						 float transparency,
						 System.Drawing.Imaging.ImageFormat format,
						 string output, int width, int height)
		{

			if (bottom == null)
				throw new ArgumentNullException(ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNullBottom"), ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNull"));

			if (top == null)
				throw new ArgumentNullException(ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNullTop"), ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNull"));
			
			//load bottom into bitmap
			Image baseimg = null;
			baseimg = ESRI.ArcGIS.ADF.Converter.ToImage(bottom);

			if (baseimg == null)
				throw new NullReferenceException(string.Format(ResourceUtility.GetResourceString("GdiUtilityExceptionConverterToImageReturnedNull"),bottom), null);

			Blend(baseimg, top, transparency, format, output, width, height);

		}

        /// <summary>
        /// Mosaics the top image over the bottom one using the supplied transparency
        /// and saves it out to a file on disk. 
        /// </summary>
        /// <param name="bottom">Bottom/base image file name (includes path)</param>
        /// <param name="top">Top image</param>
        /// <param name="transparency">Transparency value, 0-1 where 0 is left as-is, and 1 is all transparent</param>
        /// <param name="format">Format to save as</param>
        /// <param name="output">File to save to, including path</param>
        /// <param name="width">Width of output image</param>
        /// <param name="height">Height of output image</param>
		public static void Blend(string bottom,
						 string top,
						 float transparency,
						 System.Drawing.Imaging.ImageFormat format,
						 string output, int width, int height)
		{
			if (bottom == null)
                throw new ArgumentNullException(ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNullBottom"), ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNull"));

			if (top == null)
                throw new ArgumentNullException(ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNullTop"), ResourceUtility.GetResourceString("GdiUtilityExceptionArgumentWasNull"));

			//load bottom into bitmap
			Image baseimg = null;
			Image topImage = null;
			
			// Both inputs are loaded and null-checked before anything is drawn, so a bad path
			// fails before the output file is touched.
			baseimg = ESRI.ArcGIS.ADF.Converter.ToImage(bottom);
			if (baseimg == null)
                throw new NullReferenceException(string.Format(ResourceUtility.GetResourceString("GdiUtilityExceptionConverterToImageReturnedNull"), bottom), null);					

			topImage = ESRI.ArcGIS.ADF.Converter.ToImage(top);
            if (topImage == null)
                throw new NullReferenceException(string.Format(ResourceUtility.GetResourceString("GdiUtilityExceptionConverterToImageReturnedNull"), top), null);

			Blend(baseimg, topImage, transparency, format, output, width, height);

		}

		/// <summary>
		/// Draws the base at its own size onto a width x height canvas, then draws the top at the
		/// origin at its native size. Anything past the canvas is clipped. Both input images are
		/// disposed before the result is saved to output.
		/// </summary>
		private static void Blend(Image baseimg,
						 Image topimg,
						 float transparency,
						 System.Drawing.Imaging.ImageFormat format,
						 string output, int width, int height)
		{
			//draw base image to the graphic
			Bitmap bitmap = new Bitmap(width, height);
			Graphics baseGraphics = Graphics.FromImage(bitmap);
			baseGraphics.DrawImage(baseimg, 0, 0, baseimg.Width, baseimg.Height);

			//Blend the top image using the transparency value
			BlendNoSave(baseGraphics, topimg, transparency);

			//disposed
			baseimg.Dispose();
			baseimg = null;

			topimg.Dispose();
			topimg = null;
		
			// Saves the image to the output file
			bitmap.Save(output, format);
			bitmap.Dispose();
			bitmap = null;
		}
	}
}
