using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
	/// <summary>
	/// A class that converts the visual to image internally
	/// </summary>
	public class VisualToImageUtility
	{
		/// <summary>
		/// Creates an image file from the visual object
		/// </summary>
		/// <param name="visual"></param>
		/// <returns></returns>
		public static string CreateImageFile(Visual visual)
		{
			if (visual == null)
                return null;

            // create a bitmap image
			RenderTargetBitmap bitmap = CreateImage(visual);

            // a png bitmap encoder which knows to save a .PNG file
			System.Windows.Media.Imaging.PngBitmapEncoder encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();

            // add the rendered bitmap as a data image frame
			encoder.Frames.Add(BitmapFrame.Create(bitmap));
            // GetTempFileName creates an empty .tmp file that FileMode.Create overwrites. The
            // returned path keeps the .tmp extension, and the caller owns deleting it.
            string path = Path.GetTempFileName();
            using (FileStream stream = new FileStream(path, FileMode.Create))
			{
                // save the png file in dir
				encoder.Save(stream);
			}

            return path;
        }

        /// <summary>
        /// Creates an image bytes from the visual object
        /// </summary>
        /// <param name="visual"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static byte[] CreateImageBytes(Visual visual, int width, int height)
        {
            if (visual == null)
                return null;

            // create a bitmap image
			RenderTargetBitmap bitmap = CreateImage(visual, width, height);

            // a png bitmap encoder which knows to save a .PNG file
            PngBitmapEncoder encoder = new PngBitmapEncoder();

            // add the rendered bitmap as a data image frame
			encoder.Frames.Add(BitmapFrame.Create(bitmap));

            using (MemoryStream stream = new MemoryStream())
            {
                // save the png data to the memory stream
                encoder.Save(stream);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Creates an image from the visual
		/// </summary>
		/// <param name="visual"></param>
		/// <returns></returns>
		public static RenderTargetBitmap CreateImage(Visual visual, int width = 0, int height = 0)
		{
			// determine the bitmap size based on the bounds of the
			// object on which RenderTargetBitmap.Render is called
            Rect boundsRect = VisualTreeHelper.GetDescendantBounds(visual);

            double scale = 1;
            // resize image
            if (width > 0 && height > 0)
            {
                double scaleWidth = width / boundsRect.Width;
                double scaleHegith = height / boundsRect.Height;

                // The smaller ratio keeps the aspect ratio and fits the requested box. For
                // example, bounds of 400x200 in a 100x100 box give a scale of 0.25 and an image of
                // 100x50.
                scale = scaleWidth < scaleHegith ? scaleWidth : scaleHegith;
            }
            // Casting truncates fractional pixels.
            width = (int)(boundsRect.Width * scale);
            height = (int)(boundsRect.Height * scale);

            // At 96 DPI one device-independent unit is one pixel, so the pixel size equals the
            // scaled bounds.
            RenderTargetBitmap bitmap = new RenderTargetBitmap(
				width,
				height,
				96.0, // 96 PPI is standard
				96.0,
                System.Windows.Media.PixelFormats.Pbgra32);

			DrawingVisual drawingVisual = new DrawingVisual();

			using (DrawingContext context = drawingVisual.RenderOpen())
			{
				// Painting through a VisualBrush into a rectangle at the origin draws the content
				// from pixel 0,0, whatever the visual's own offset.
				VisualBrush brush = new VisualBrush(visual);

                if (scale != 1)
                {
                    // The transform must be pushed before drawing so the unscaled rectangle is
                    // drawn at the scaled size.
                    context.PushTransform(new ScaleTransform(scale, scale));
                }

				context.DrawRectangle(brush, null, new Rect(
					0, 0,
					boundsRect.Width,
					boundsRect.Height));
			}

            // render the bitmap by drawing from the drawing visual
			bitmap.Render(drawingVisual);

			return bitmap;
		}

        /// <summary>
        /// Create an Image from base64String
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        public static BitmapImage CreateImage(string base64String)
        {
            // Throws if the string is null or not valid base64.
            byte[] imageData = Convert.FromBase64String(base64String);

            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit(); 
            bitmap.StreamSource = new MemoryStream(imageData);
            bitmap.EndInit();

            return bitmap;
        }
	}
}
