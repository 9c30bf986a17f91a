using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace ExplorerCore
{
    internal static class GraphicsUtils
    {
        /// <summary>
        /// Luminance weights 0.30/0.59/0.11 give each color channel the same weighted sum of red,
        /// green and blue. The fourth row passes alpha through unchanged.
        /// </summary>
        private static ColorMatrix cm = new ColorMatrix(new float[][]{
                                      new float[]{0.30f,0.30f,0.30f,0,0},
                                      new float[]{0.59f,0.59f,0.59f,0,0},
                                      new float[]{0.11f,0.11f,0.11f,0,0},
                                      new float[]{0,0,0,1,0,0},
                                      new float[]{0,0,0,0,1,0},
                                      new float[]{0,0,0,0,0,1}});

        //
        // The transparency slider in the Maps GUI goes from 0 (opaque) to 100 (transparent), and the
        // Esri canvas layer uses 0 (transparent) to 255 (opaque).
        //

        /// <summary>
        /// Convert [0..100] transparency number into alpha value [0..255]
        /// </summary>
        public static int TransparencyToAlpha(int transparency)
        {
            // Integer math truncates. For example, 0 gives 255, 100 gives 0, and 40 gives
            // 255*60/100 = 153.
            return 255 * (100 - transparency) / 100;
        }

        /// <summary>
        /// Convert alpha value [0..255] into [0..100] transparency number 
        /// </summary>
        public static int AlphaToTransparency(int alpha)
        {
            // Truncation means round trips can drift. For example, transparency 50 gives alpha
            // 127, which gives 100 - 49 = 51.
            return 100 - (int)(100.0 * alpha / 255.0);
        }

        /// <summary>
        /// Returns grayscale version of supplied image
        /// </summary>
        public static Bitmap CreateGrayscaleVersion(Bitmap originalImage)
        {
            Bitmap newBitmap = new Bitmap(originalImage.Width, originalImage.Height);
            using (Graphics g = Graphics.FromImage(newBitmap))
            {
                // The color matrix is applied while drawing, so the output gets the source's size
                // with grayscale colors.
                ImageAttributes ia = new ImageAttributes();
                ia.SetColorMatrix(cm);
                g.DrawImage(originalImage, new Rectangle(0, 0, originalImage.Width, originalImage.Height),
                    0, 0, originalImage.Width, originalImage.Height, GraphicsUnit.Pixel, ia);

            }
            return newBitmap;
        }

        /// <summary>
        /// Resizes the image to be no larger than outputWidth x outputHeight
        /// </summary>
        public static Bitmap ScaleImage(
              Image image, int outputWidth, int outputHeight)
        {
            // handle no resize case
            Bitmap result = null;
            if ((image.Width == outputWidth) && (image.Height == outputHeight)
              && (image is Bitmap))
            {
                // A clone is made only when the size already matches and the source is a Bitmap.
                // Other Image types are always redrawn.
                result = (Bitmap)((Bitmap)(image)).Clone();
            }
            else
            {
                result = new Bitmap(outputWidth, outputHeight);

                using (Graphics graphics = Graphics.FromImage(result))
                {
                    // settings to ensure high quality graphics when drawing
                    // the image scaled
                    graphics.Clear(Color.Transparent);
                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    graphics.CompositingQuality = CompositingQuality.HighQuality;
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // decide whether the image is portait or landscape and
                    // adjust the scaling proportions as appropriate
                    Rectangle drawRectangle;
                    // The longer side fills the output and the other side is centered. For
                    // example, 100x200 into 64x64 gives width 64*100/200 = 32, drawn at x = 16.
                    if (image.Height > image.Width)
                    {
                        int stretchedWidth = (outputHeight * image.Width) / image.Height;
                        drawRectangle = new Rectangle((outputWidth - stretchedWidth) / 2, 0,
                            stretchedWidth, outputHeight);

                    }
                    else
                    {
                        int stretchedHeight = (outputWidth * image.Height) / image.Width;
                        drawRectangle = new Rectangle(0, (outputHeight - stretchedHeight) / 2,
                            outputWidth, stretchedHeight);
                    }

                    // draw the image on the high quality area of the Graphics object
                    // stretching the image
                    graphics.DrawImage(image, drawRectangle, new Rectangle(0, 0, image.Width,
                        image.Height), GraphicsUnit.Pixel);
                }

                // make sure that resulting image has the same properties as original
                foreach (PropertyItem item in image.PropertyItems)
                {
                    // Copies metadata such as EXIF items onto the scaled bitmap. The pixel size is
                    // not changed by this.
                    result.SetPropertyItem(item);
                }
            }

            // return new image back
            return result;
        }

        public static Bitmap SquareImage(Image image)
        {
            // Pads to a square of the longer side without scaling. For example, 30x20 becomes
            // 30x30, with the image drawn at y = 5.
            int outputSideLength = Math.Max(image.Width, image.Height);

            Bitmap result = new Bitmap(outputSideLength, outputSideLength);

            using (Graphics graphics = Graphics.FromImage(result))
            {
                // settings to ensure high quality graphics when drawing
                // the image scaled
                graphics.Clear(Color.Transparent);

                // draw the image on the high quality area of the Graphics object
                // drawing the image padded
                graphics.DrawImage(image,
                    (outputSideLength - image.Width) / 2,
                    (outputSideLength - image.Height) / 2);
            }

            // return new image back
            return result;
        }

        /// <summary>
        /// Recolor the supplied image, replacing one color with another, and return a new recolored image
        /// </summary>
        public static Bitmap RecolorImage(Image originalImage, Color oldColor, Color newColor)
        {
            Bitmap newBitmap = new Bitmap(originalImage);

            for (int x = 0; x < newBitmap.Width; ++x)
            {
                for (int y = 0; y < newBitmap.Height; ++y)
                {
                    // Color equality also compares how the color was created, so a named color
                    // does not equal the same ARGB value made with FromArgb. Only exact matches
                    // are replaced.
                    if (newBitmap.GetPixel(x, y) == oldColor)
                    {
                        newBitmap.SetPixel(x, y, newColor);
                    }
                }
            }

            return newBitmap;
        }

        /// <summary>
        /// Converts a color hex-encoded string in form of "FF0000" (red) into a Color instance.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            // Parse the hex-encoded six digit string into an integer
            int intColor = 0;
            // Empty, null or non-hex input returns Color.Black. The parsed integer is read as
            // AARRGGBB by FromArgb.
            if (!int.TryParse(colorString, System.Globalization.NumberStyles.HexNumber, null, out intColor))
                return Color.Black;

            // Six or fewer digits carry no alpha, so those colors are made opaque
            if (colorString.Trim().Length <= 6)
                intColor |= unchecked((int)0xFF000000);

            // Create the color
            return Color.FromArgb(intColor);
        }

        /// <summary>
        /// The region of the bitmap's pixels of the given colour (or, with colorInside false, of
        /// every other colour), built row by row from runs of pixels, for shaping a window.
        /// </summary>
        public static Region CreateRegionFromBitmap(Bitmap bitmap, Color color, bool colorInside)
        {
            Region region = new Region();
            region.MakeEmpty();
            int key = color.ToArgb();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int runStart = -1;
                for (int x = 0; x <= bitmap.Width; x++)
                {
                    bool inside = x < bitmap.Width && ((bitmap.GetPixel(x, y).ToArgb() == key) == colorInside);
                    if (inside && runStart < 0)
                        runStart = x;
                    else if (!inside && runStart >= 0)
                    {
                        region.Union(new Rectangle(runStart, y, x - runStart, 1));
                        runStart = -1;
                    }
                }
            }
            return region;
        }
    }
}
