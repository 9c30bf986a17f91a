namespace ESRI.ArcGISExplorer.Internal
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Security.Cryptography;

    /// <summary>
    /// Provides helper methods for bitmap operations.
    /// </summary>
    /// <exclude />
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]     
    public static class BitmapHelper
    {  
        
        /// <summary>
        /// Calculates an inner rectangle for an inBox for it to fit within an outbox with the same aspect ratio.
        /// </summary>
        /// <param name="inBox">Size of the in box.</param>
        /// <param name="outBox">Size of the out box.</param>
        /// <returns>
        /// An inner rectangle for an inBox for it to fit within an outbox with the same aspect ratio.
        /// </returns>
        public static RectangleF FitWithSameAspectRatio(Size inBox, Size outBox)
        {
            RectangleF resizedBitmapDim;
            float outBoxW;
            float outBoxH;
            float inBoxW;
            float inBoxH;
            float outBoxRatio;
            float inBoxRatio;
            float inBoxNewH;
            float inBoxNewW;
            float yPos;
            float xPos;

            RectangleF result;
            RectangleF resizedBoxDim;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            resizedBitmapDim = new RectangleF();
            outBoxW = outBox.Width;
            outBoxH = outBox.Height;
            inBoxW = inBox.Width;
            inBoxH = inBox.Height;
            // This uses float division, so zero sizes do not throw. A 0x0 inBox gives a NaN ratio,
            // both comparisons fail, and the full outBox is returned.
            outBoxRatio = (float)(outBoxW / outBoxH);
            inBoxRatio = (float)(inBoxW / inBoxH);
            // The result fills one dimension exactly and is centered in the other. For example,
            // 400x200 into 100x100 scales by 0.25 to (0, 25, 100, 50), and 200x400 gives (25, 0,
            // 50, 100).
            if (inBoxRatio > outBoxRatio)
            {
                float conStantRatio = (float)(outBoxW / inBoxW);
                inBoxNewH = (float)(conStantRatio * inBoxH);
                yPos = (float)((outBoxH - inBoxNewH) / 2);
                resizedBoxDim = new RectangleF(0, yPos, outBoxW, inBoxNewH);
                resizedBitmapDim = resizedBoxDim;
            }
            else if (inBoxRatio < outBoxRatio)
            {
                float constantRatio = (float)(outBoxH / inBoxH);
                inBoxNewW = (float)(constantRatio * inBoxW);
                xPos = (float)((outBoxW - inBoxNewW) / 2);
                RectangleF outInd = new RectangleF(xPos, 0, inBoxNewW, outBoxH);
                resizedBitmapDim = outInd;
            }
            else
            {
                RectangleF dim = new RectangleF(0, 0, outBoxW, outBoxH);
                resizedBitmapDim = dim;
            }
            result = resizedBitmapDim;
            return result;
        }

        /// <summary>
        /// Resizes a bitmap.
        /// </summary>
        /// <param name="inputBitmap">The input bitmap.</param>
        /// <param name="width">Width of the new bitmap.</param>
        /// <param name="height">Height of the new bitmap.</param>
        /// <param name="background">The background color of the new bitmap.</param>
        /// <returns>
        /// A new bitmap.
        /// </returns>
        public static Bitmap ResizeBitmap(Bitmap inputBitmap, int width, int height, Color background)
        {
            Graphics graphics = null;
            Bitmap outputBitmap = null;
            Environment.Init();
            ComHelpers.CheckSTAThread();
         
            // A zero size returns null instead of throwing. A negative size still reaches the
            // Bitmap constructor, which throws.
            if ((width == 0) || (height == 0))
                return null;
            outputBitmap = new Bitmap(width, height);
            using (graphics = Graphics.FromImage(outputBitmap))
            {
                // A new Bitmap starts fully transparent, so no fill is needed for a transparent
                // background. The margins around the fitted image keep this background.
                if (background != Color.Transparent)
                    graphics.FillRectangle(new SolidBrush(background), 0, 0, width, height);
                // This must be set before DrawImage for the scaling to use it.
                graphics.InterpolationMode = InterpolationMode.High;

                Size inputSize = inputBitmap.Size;
                Size outputSize = new Size(width, height);
                RectangleF resized = FitWithSameAspectRatio(inputSize, outputSize); 
                graphics.DrawImage(inputBitmap, resized);
            }
            
            return outputBitmap;
        }

        /// <summary>
        /// Resizes a bitmap.
        /// </summary>
        /// <param name="inputBitmap">The input bitmap.</param>
        /// <param name="newWidth">New width of the bitmap.</param>
        /// <param name="newHeight">New height of the bitmap.</param>
        /// <returns>
        /// A new bitmap.
        /// </returns>
        public static Bitmap ResizeBitmap(Bitmap inputBitmap, int newWidth, int newHeight)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();

            Bitmap result = ResizeBitmap(inputBitmap, newWidth, newHeight, Color.Transparent);
            return result;
        }

        /// <summary>
        /// Converts a bitmap to a byte array in PNG format.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <param name="format">The image format of the byte array.</param>
        /// <returns>
        /// An byte array containing the bitmap
        /// </returns>
        public static byte[] ConvertToByteArray(Bitmap bitmap, ImageFormat format)
        {
            Bitmap bmp;
            MemoryStream ms;
            byte[] resultByteArray = null;
            ms = null;
            bmp = null;
            Environment.Init();
            ComHelpers.CheckSTAThread();

            resultByteArray = null;

            using (ms = new MemoryStream())
            {
                bmp = null;
                // Encoding a 32bpp ARGB copy leaves the caller's bitmap untouched. ToArray returns
                // only the bytes written.
                using (bmp = new Bitmap(bitmap))
                {                    
                    bmp.Save(ms, format);
                    resultByteArray = ms.ToArray();
                }
            }

            return resultByteArray;
        }

        /// <summary>
        /// Converts a bitmap to a byte array in PNG format.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <returns>
        /// An byte array containing the bitmap
        /// </returns>
        public static byte[] ConvertToByteArray(Bitmap bitmap)
        {
            Environment.Init();      
            ComHelpers.CheckSTAThread();

            byte[] result = ConvertToByteArray(bitmap, ImageFormat.Png);
            return result;
        }

        /// <summary>
        /// Converts an array of bytes to a bitmap.
        /// </summary>
        /// <param name="byteArray">The array of bytes.</param>
        /// <returns>
        /// A bitmap.
        /// </returns>
        public static Bitmap ConvertFromByteArray(byte[] byteArray)
        {
            Bitmap bitmap = null;
            MemoryStream ms = null;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            bitmap = null;
            // The stream is not disposed because GDI+ needs it open for the lifetime of the
            // Bitmap. Invalid image data makes the Bitmap constructor throw.
            ms = new MemoryStream(byteArray);

            bitmap = new Bitmap(ms);
            return bitmap;
        }

        /// <summary>
        /// Returns an array of supported bitmap file extensions.
        /// </summary>
        /// <returns>
        /// An array of supported bitmap file extensions.
        /// </returns>
        public static string[] GetBitmapFileExtensions()
        {
            string[] ext = null;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            // A new array is built on every call, so callers may change it. Entries are lowercase
            // and include the leading dot, which is what IsValidBitmapFilename compares against.
            ext = new string[9];
            ext[0] = ".bmp";
            ext[1] = ".ico";
            ext[2] = ".png";
            ext[3] = ".jpg";
            ext[4] = ".jpeg";
            ext[5] = ".gif";
            ext[6] = ".exif";
            ext[7] = ".tif";
            ext[8] = ".tiff";

            return ext;
        }

        /// <summary>
        /// Determines whether a filename is a valid bitmap filename based on the file extension.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>
        ///   <c>true</c> if the filename is a valid bitmap filename based on the file extension; otherwise, <c>false</c>.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsValidBitmapFilename(string filename)
        {
            int i;
            string[] exts;
            bool result;

            string validExt;
            string fileExt;
            string[] validexts = null;

            fileExt = null;
            exts = null;
            validExt = null;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            validexts = GetBitmapFileExtensions();
            // "Photo.JPG" gives ".jpg" and matches. A name without an extension gives "", which
            // never matches.
            fileExt = Path.GetExtension(filename).ToLower();
            exts = validexts;
            for (i = 0; i < exts.Length; i++)
            {
                validExt = exts[i];
                if (validExt == fileExt)
                    return true;
            }
            result = false;
            return result;
        }

        /// <summary>
        /// Generates a reasonably unique ID for the byte array of the bitmap.
        /// </summary>
        /// <param name="bitmapData">The byte array of the bitmap .</param>
        /// <param name="count">The count of bytes in the bitmap byte array</param>
        /// <returns>
        /// A reasonably unique ID.
        /// </returns>
        public static string GetReasonablyUniqueId(byte[] bitmapData, int count)
        {
            string result = null;
            SHA256Managed sha = null;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            result = string.Empty;
            try
            {
                sha = new SHA256Managed();
                // SHA-256 gives 32 bytes, which is 44 Base64 characters. SHA256Managed throws
                // InvalidOperationException when the system enforces FIPS-only algorithms, hence
                // the fallback.
                result = Convert.ToBase64String(sha.ComputeHash(bitmapData, 0, count));
            }
            catch (InvalidOperationException)
            {
                // The fallback hashes the array object rather than its contents, so equal bytes in
                // different arrays give different ids.
                result = Convert.ToString(bitmapData.GetHashCode());
            }

            // '/' is replaced so the id can be used as a file name. '+' and '=' are left as they
            // are.
            result = result.Replace('/', '_');
            return result;
        }

        /// <summary>
        /// Generates a reasonably unique ID for the specified bitmap.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <returns>
        /// A reasonably unique ID.
        /// </returns>
        public static string GetReasonablyUniqueId(Bitmap bitmap)
        {
            MemoryStream ms = null;
            string result = null;

            Environment.Init();
            ComHelpers.CheckSTAThread();

            using (ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                int arraylength;
                
                // GetBuffer usually has unused capacity past Length. Passing Length hashes only
                // the PNG bytes, so identical images give identical ids.
                if (ms.Length > int.MaxValue)
                {
                    arraylength = int.MaxValue;
                }
                else
                {
                    arraylength = (int)ms.Length;
                }

                result = GetReasonablyUniqueId(ms.GetBuffer(), arraylength);
            }

            return result;
        }

        /// <summary>
        /// Saves a color as a hex string.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>
        /// A hex string.
        /// </returns>
        public static string SaveColor(Color color)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();

            string result;
            if (color.IsEmpty)
                result = "";
            else
            {
                int argb = color.ToArgb();
                // The color is written as eight hex digits, so opaque red becomes "FFFF0000". A
                // named color is saved by value, not by name.
                result = argb.ToString("X8");
            }

            return result;
        }

        /// <summary>
        /// Loads a color from a hex string.
        /// </summary>
        /// <param name="colorString">Hex string for the color.</param>
        /// <returns>
        /// A Color object.
        /// </returns>
        public static Color LoadColor(string colorString)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();

            if ((colorString != null) && (colorString.Length > 0))
            {
                int colorSettings = 0;
                // HexNumber allows no "0x" prefix. "FFFF0000" wraps to a negative int that
                // FromArgb turns back into red. Six digits such as "FF0000" leave alpha at 0,
                // giving transparent red.
                if (int.TryParse(colorString, System.Globalization.NumberStyles.HexNumber, null, out colorSettings))
                    return Color.FromArgb(colorSettings);
            }
            // Null, empty or unparsable text returns Color.Empty, which mirrors SaveColor writing
            // "" for Color.Empty.
            return Color.Empty;
        }

        /// <summary>
        /// Creates a bitmap of text within a fixed size bounding box.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="font">The font.</param>
        /// <param name="outlineSize">Size of the outline.</param>
        /// <param name="transparency">The transparency.</param>
        /// <param name="outlineColor">Color of the outline.</param>
        /// <param name="textColor">Color of the text.</param>
        /// <param name="backgroundColor">Color of the background.</param>
        /// <param name="stringAlignment">The string alignment.</param>
        /// <returns>A bitmap containing the text.</returns>
        public static Bitmap CreateTextImage(string text, Font font, int outlineSize, int transparency, Color outlineColor, Color textColor, Color backgroundColor, StringAlignment stringAlignment)
        {
            Bitmap bmp;
            Graphics g;
            Font winFont = null;
            bmp = null;
            g = null;

            SolidBrush brush;
            SolidBrush brushx;
            SolidBrush brushback;
            StringFormat format;            

            Environment.Init();
            ComHelpers.CheckSTAThread();

            float fontsize = font.Size;
            winFont = new Font(font.Name, fontsize, font.Style);

            Size maxSize = new Size(int.MaxValue, int.MaxValue);            
            // With NoPrefix, '&' is measured as a visible character.
            Size size = TextRenderer.MeasureText(text, winFont, maxSize, TextFormatFlags.NoPrefix);
            size.Width = (int)(1.1 * size.Width);
            size.Height = (int)(1.25 * size.Height);

            Size AddedSize = new Size(size.Width + (outlineSize * 2), size.Height + (outlineSize * 2));
            // The measured text is padded by 10% in width and 25% in height, the outline is added
            // on each side, and then the same padding is applied again. For example, 100x20 with
            // outline 2 becomes 110x25, then 114x29, giving a 125x36 bitmap.
            Size newSize = new Size((int)(1.1 * AddedSize.Width), (int)(1.25 * AddedSize.Height));
            // Both rectangles are centered in the bitmap. In the example, the outline starts at
            // (5.5, 3.5) and the text at (7.5, 5.5), so the outline shows 2 px beyond the text
            // box.
            RectangleF outRect = new RectangleF((float)(newSize.Width - AddedSize.Width) / 2, (float)(newSize.Height - AddedSize.Height) / 2, AddedSize.Width, AddedSize.Height);
            RectangleF textRect = new RectangleF((float)(newSize.Width - size.Width) / 2, (float)(newSize.Height - size.Height) / 2, size.Width, size.Height);
            bmp = new Bitmap(newSize.Width, newSize.Height);
            g = Graphics.FromImage(bmp);
            try
            {
                // transparency is a percentage converted to alpha: 0 gives 255, 25 gives 191, and
                // 100 gives 0. Values outside 0..100 give an alpha that FromArgb rejects.
                transparency = ((100 - transparency) * 255) / 100;
                Color transparent = Color.Transparent;
                g.Clear(transparent);
                // SourceCopy makes each fill replace pixels, alpha included, instead of blending.
                // The background rectangle therefore overwrites the outline where they overlap,
                // leaving the outline only as a border.
                g.CompositingMode = CompositingMode.SourceCopy;
                if (outlineSize > 0)
                {
                    // An outline color with alpha 0 draws nothing. Any other outline color takes
                    // the computed alpha in place of its own.
                    Color colorx = (outlineColor.A == 0) ? Color.Empty : ((outlineColor == Color.Transparent) ? Color.Transparent : Color.FromArgb(transparency, outlineColor));
                    using (brushx = new SolidBrush(colorx))
                    {
                        g.FillRectangle(brushx, outRect);
                    }
                }
                Color color = (backgroundColor.A == 0) ? Color.FromArgb(0, backgroundColor) : Color.FromArgb(transparency, backgroundColor);

                using (brushback = new SolidBrush(color))
                {
                    g.FillRectangle(brushback, textRect);

                }

                // SourceOver lets the anti-aliased glyph edges blend onto the background.
                g.CompositingMode = CompositingMode.SourceOver;
                using (brush = new SolidBrush(textColor))
                {

                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    // Text direction follows the current thread's culture, not the font.
                    bool IsRightToLeft = Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft;
                    if (IsRightToLeft)
                        format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    else
                        format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = stringAlignment;
                    RectangleF boundingFontRect = new RectangleF(textRect.X, textRect.Y, textRect.Width, textRect.Height);
                    g.DrawString(text, winFont, brush, boundingFontRect, format);
                }

            }
            finally
            {
                // Only the Graphics is disposed here. The caller owns the returned bitmap.
                if (g != null)
                {
                    {
                        g.Dispose();
                    }
                }
            }
            return bmp;
        }
    }
}
