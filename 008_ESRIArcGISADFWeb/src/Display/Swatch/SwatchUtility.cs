/*
 * Renders a FeatureSymbol into a bitmap sized by a SwatchInfo and returns it as a CartoImage. The
 * image is either saved as a file under the physical directory and addressed by a
 * virtual-directory URL, or encoded as MIME bytes that may also be stored in session.
 * DrawNewSwatch creates the blank bitmap and calls CallDrawFeatureSymbol, which picks a drawing
 * routine by symbol type; UseMimeData picks the output route. OverlaySwatch and Overlay reopen an
 * existing CartoImage from its file or MIME bytes and write the changed bitmap back in place.
 * These methods therefore expect the same SwatchInfo settings that produced the image.
 */
using System;
using System.IO;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.Display.Swatch
{
    using ImageFormat = System.Drawing.Imaging.ImageFormat;
    /// <summary>
    /// Creates a swatches image of a symbol.
    /// </summary>
    public class SwatchUtility
    {
        /// <summary>
        /// Supplies every method with size, back color, image format, directories, MIME mode and
        /// session, so one instance gives all its swatches the same settings.
        /// </summary>
        private SwatchInfo swatchInfo;

        /// <summary>
        /// Initializes a new SwatchUtility object with the default settings of swatchInfo.
        /// </summary>
        public SwatchUtility(SwatchInfo swatchInfo)
        {
            this.swatchInfo = swatchInfo;
        }
        /// <summary>
        /// Draws new swatches as an image.        
        /// </summary>
        /// <param name="sym">The symbol to be drawn.</param>
        /// <param name="fileName">The full physical path to where the image should be saved.</param>
        /// <returns>The CartoImage containing a url or MimeData property.</returns>
        public CartoImage DrawNewSwatch(FeatureSymbol sym, string fileName)
        {
            // Passes keepInSession as false, so a session-stored swatch gets the short default
            // lifetime.
            return DrawNewSwatch(sym, fileName, false);
        }
        /// <summary>
        /// Draws new swatches as an image.        
        /// </summary>
        /// <param name="sym">The symbol to be drawn.</param>
        /// <param name="fileName">The full physical path to where the image should be saved.</param>
        /// <param name="keepInSession">Denotes if we need to force session persistence.</param>
        /// <returns>The CartoImage containing a url or MimeData property.</returns>
        public CartoImage DrawNewSwatch(FeatureSymbol sym, string fileName, bool keepInSession)
        {
            FileInfo fi;
            
            // In file mode the name is made absolute under PhysicalDirectory and gets the format's
            // lowercase extension if it lacks it. For example, "roads" with Png becomes roads.png
            // in that directory. The check is case-sensitive, so "roads.PNG" becomes
            // "roads.PNG.png".
            if (!swatchInfo.UseMimeData)
            {
                fileName = Path.Combine(swatchInfo.PhysicalDirectory, fileName);
                if (!fileName.EndsWith("." + swatchInfo.ImageFormat.ToString().ToLower()))
                    fileName = fileName + "." + swatchInfo.ImageFormat.ToString().ToLower();

                fi = new FileInfo(fileName);

                // Creates the folder before the bitmap is saved into it.
                if (!fi.Directory.Exists)
                    fi.Directory.Create();
            }
            System.Drawing.Graphics newGraphics = null;
            Bitmap newBitmap = null;
            // The bitmap and its Graphics are created together and both are disposed at the end of
            // this method.
            newBitmap = GdiUtility.CreateBlankBitmap(out newGraphics, swatchInfo.BackColor, swatchInfo.Width, swatchInfo.Height);
            CallDrawFeatureSymbol(sym, newGraphics);
           
            CartoImage retValue = null;
            if (!swatchInfo.UseMimeData)
            {
                newBitmap.Save(fileName, swatchInfo.ImageFormat);
                // The URL is the saved path with the physical directory text replaced by the
                // virtual one. Overlay and OverlaySwatch reverse this replacement to find the file
                // again.
                retValue = new CartoImage(fileName.Replace(swatchInfo.PhysicalDirectory, swatchInfo.VirtualDirectory));
            }
            else if (swatchInfo.UseMimeData)
            {
                MemoryStream ms = new MemoryStream();
                newBitmap.Save(ms, swatchInfo.ImageFormat);
                byte[] bin = ms.ToArray();
                // The MIME type comes from the format name; for example, Png gives image/png.
                MimeData md = new MimeData(bin, string.Format("image/{0}", swatchInfo.ImageFormat.ToString().ToLower()));

                // A fresh GUID keys the bytes in session and is carried in the returned
                // CartoImage.
                string mimeID = Guid.NewGuid().ToString();
                if (swatchInfo.Session != null)
                {
                    //By default the image is kept in session for 5 minutes
                    int timeOut = 5;
                    // With keepInSession the lifetime becomes the current request's session
                    // timeout, read through HttpContext.Current.
                    if (keepInSession)
                        timeOut = HttpContext.Current.Session.Timeout;                    

                    string url = MimeData.GetMimeUrl(mimeID, timeOut, false, !keepInSession);
                    // The MimeData is stored under the same GUID that is passed into the URL.
                    swatchInfo.Session.Add(mimeID, md);
                    retValue = new CartoImage(url, md, mimeID);
                }
                else
                {
                    // Without a session the image carries only its bytes, with no URL or ID.
                    retValue = new CartoImage(md);
                }
            }
            newGraphics.Dispose();
            newBitmap.Dispose();
            newGraphics = null;
            newBitmap = null;
            return retValue;
        }
        /// <summary>
        /// Both images are loaded through the same graphics out variable, so after the second call
        /// graphics draws on the bottom bitmap. The top bitmap is blended onto it, and the result
        /// replaces the bottom image, which is returned.
        /// </summary>
        internal CartoImage Overlay(CartoImage top, CartoImage bottom)
        {
            Bitmap bottomBitmap = null;
            Bitmap topBitmap = null;
            System.Drawing.Graphics graphics = null;
            string fileName = string.Empty;

            if (!swatchInfo.UseMimeData)
            {
               fileName = top.Url.Replace(swatchInfo.VirtualDirectory, swatchInfo.PhysicalDirectory);
               topBitmap = GdiUtility.GetBitmapFromFile(out graphics, fileName);

                // fileName now holds the bottom image's path, so the later save overwrites the
                // bottom file.
                fileName = bottom.Url.Replace(swatchInfo.VirtualDirectory, swatchInfo.PhysicalDirectory);
                bottomBitmap = GdiUtility.GetBitmapFromFile(out graphics, fileName);
            }
            else
            {
                topBitmap = GdiUtility.GetBitmapFromMime(out graphics, top.MimeData);
                bottomBitmap = GdiUtility.GetBitmapFromMime(out graphics, bottom.MimeData);
            }
            GdiUtility.BlendNoSave(graphics, topBitmap, 0.0f);

            if (!swatchInfo.UseMimeData)
            {
                bottomBitmap.Save(fileName, swatchInfo.ImageFormat);
            }
            else if (swatchInfo.UseMimeData)
            {
                MemoryStream ms = new MemoryStream();
                bottomBitmap.Save(ms, swatchInfo.ImageFormat);
                byte[] bin = ms.ToArray();
                 
                // The bottom's MimeData object is updated in place and re-added to session under
                // the bottom's existing MimeID.
                bottom.MimeData.Bytes = bin;
                if (swatchInfo.Session != null)
                {
                    swatchInfo.Session.Add(bottom.MimeID, bottom.MimeData);
                }
            }
            graphics.Dispose();
            bottomBitmap.Dispose();
            topBitmap.Dispose();
            graphics = null;
            bottomBitmap = null;
            topBitmap = null;

            return bottom;
        }
        /// <summary>
        /// Draws a further symbol over an existing swatch using the same rectangle layout as a new
        /// swatch. The bitmap is then written back to the same file or MimeData bytes, and the same
        /// CartoImage is returned.
        /// </summary>
        internal CartoImage OverlaySwatch(FeatureSymbol sym, CartoImage cartoImage)
        {
            System.Drawing.Graphics g = null;
            Bitmap bitmap = null;
            string fileName = String.Empty;

            if (!swatchInfo.UseMimeData)
            {
                // The file path is recovered by reversing the virtual-to-physical replacement used
                // when the swatch was created.
                fileName = cartoImage.Url.Replace(swatchInfo.VirtualDirectory, swatchInfo.PhysicalDirectory);
            }

            if (!swatchInfo.UseMimeData)
            {
                bitmap = GdiUtility.GetBitmapFromFile(out g, fileName);
            }
            else
            {
                bitmap = GdiUtility.GetBitmapFromMime(out g, cartoImage.MimeData);
            }
            CallDrawFeatureSymbol(sym, g);

            if (!swatchInfo.UseMimeData)
            {
                bitmap.Save(fileName, swatchInfo.ImageFormat);
            }
            else if (swatchInfo.UseMimeData)
            {
                MemoryStream ms = new MemoryStream();
                bitmap.Save(ms, swatchInfo.ImageFormat);
                byte[] bin = ms.ToArray();

                // The new bytes replace the old ones on the caller's MimeData, so every holder of
                // this CartoImage sees the overlay.
                cartoImage.MimeData.Bytes = bin;
                if (swatchInfo.Session != null)
                {
                    swatchInfo.Session.Add(cartoImage.MimeID, cartoImage.MimeData);
                }
            }
            g.Dispose();
            bitmap.Dispose();
            g = null;
            bitmap = null;
            return cartoImage;
        }
        /// <summary>
        /// Chooses the drawing by symbol type over a rectangle covering the whole swatch. Fills and
        /// raster fills cover that rectangle, markers sit at its center, and lines span the full
        /// width at the center's height. A symbol of any other type draws nothing, leaving only the
        /// background color.
        /// </summary>
        internal void CallDrawFeatureSymbol(FeatureSymbol sym, System.Drawing.Graphics g)
        {
            Rectangle rectangle = new Rectangle(0, 0, swatchInfo.Width, swatchInfo.Height);
            Point center = DrawingUtility.GetCenterPoint(rectangle);

            if (sym is SimpleFillSymbol)
            {
                DrawingUtility.DrawSimpleFillSymbol(sym as SimpleFillSymbol, g, rectangle);
            }
            else if (sym is SimpleLineSymbol)
            {
                // The line runs from the left edge to the right edge at the center point's Y.
                int midY = center.Y;
                Point pnt1 = new Point(0, midY);
                Point pnt2 = new Point(swatchInfo.Width, midY);
                DrawingUtility.DrawSimpleLineSymbol(sym as SimpleLineSymbol, g, new Point[] { pnt1, pnt2 });
            }
            else if (sym is SimpleMarkerSymbol)
            {
                DrawingUtility.DrawSimpleMarkerSymbol(sym as SimpleMarkerSymbol, g, center);
            }
            else if (sym is GradientFillSymbol)
            {
                DrawingUtility.DrawGradientFillSymbol(sym as GradientFillSymbol, g, rectangle);
            }
            else if (sym is HashLineSymbol)
            {
                Point[] array = new Point[2];
                array[0] = new Point(0, center.Y);
                array[1] = new Point(swatchInfo.Width, center.Y);
                DrawingUtility.DrawHashLineSymbol(sym as HashLineSymbol, g, array);
            }
            else if (sym is TrueTypeMarkerSymbol)
            {
                DrawingUtility.DrawTrueTypeMarkerSymbol(sym as TrueTypeMarkerSymbol, g, center);
            }
            else if (sym is RasterMarkerSymbol)
            {
                DrawingUtility.DrawRasterMarkerSymbol(sym as RasterMarkerSymbol, g, center, swatchInfo.BackColor, true);
            }
            else if (sym is RasterFillSymbol)
            {
                DrawingUtility.DrawRasterFillSymbol(sym as RasterFillSymbol, g, rectangle, swatchInfo.BackColor);
            }
        }
    }
}
