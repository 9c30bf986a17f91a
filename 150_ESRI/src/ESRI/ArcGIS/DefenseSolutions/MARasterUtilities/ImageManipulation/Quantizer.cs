using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ImageManipulation
{
    /// <summary>
    /// Turns an image into an 8-bit indexed bitmap. The first pass shows every pixel to the
    /// quantizer (unless it needs only one pass), the palette is then built, and the second pass
    /// maps every pixel to its palette index.
    /// </summary>
    public abstract class Quantizer
    {
        private bool m_SinglePass;

        protected Quantizer(bool singlePass)
        {
            m_SinglePass = singlePass;
        }

        /// <summary>
        /// Quantizes the source image and returns the indexed copy; the source is left unchanged.
        /// </summary>
        public Bitmap Quantize(Image source)
        {
            int width = source.Width;
            int height = source.Height;
            Rectangle bounds = new Rectangle(0, 0, width, height);

            // Work on a 32 bpp copy so every source format reads the same way.
            int[] pixels = new int[width * height];
            using (Bitmap copy = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(copy))
                {
                    g.PageUnit = GraphicsUnit.Pixel;
                    g.DrawImage(source, bounds);
                }
                BitmapData data = copy.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (int row = 0; row < height; row++)
                        Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)row * data.Stride), pixels, row * width, width);
                }
                finally
                {
                    copy.UnlockBits(data);
                }
            }

            if (!m_SinglePass)
            {
                for (int i = 0; i < pixels.Length; i++)
                    InitialQuantizePixel(Color.FromArgb(pixels[i]));
            }

            Bitmap output = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            output.Palette = GetPalette(output.Palette);

            byte[] indexes = new byte[width];
            BitmapData outData = output.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try
            {
                for (int row = 0; row < height; row++)
                {
                    for (int col = 0; col < width; col++)
                        indexes[col] = QuantizePixel(Color.FromArgb(pixels[row * width + col]));
                    Marshal.Copy(indexes, 0, new IntPtr(outData.Scan0.ToInt64() + (long)row * outData.Stride), width);
                }
            }
            finally
            {
                output.UnlockBits(outData);
            }
            return output;
        }

        /// <summary>
        /// First pass: show one pixel to the quantizer.
        /// </summary>
        protected virtual void InitialQuantizePixel(Color pixel)
        {
        }

        /// <summary>
        /// Second pass: the palette index of one pixel.
        /// </summary>
        protected abstract byte QuantizePixel(Color pixel);

        /// <summary>
        /// Fills the given palette with the colours found and returns it.
        /// </summary>
        protected abstract ColorPalette GetPalette(ColorPalette original);
    }
}
