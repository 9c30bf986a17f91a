using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Draws a placeholder image telling the user that the data of a resource is not available.
    /// </summary>
    public class DataNotAvailableDrawingUtility
    {
        /// <summary>
        /// Draws a transparent bitmap holding the "data not available" message for a resource
        /// </summary>
        /// <param name="width">Width of the bitmap</param>
        /// <param name="height">Height of the bitmap</param>
        /// <param name="resourceName">Name of the resource written into the message</param>
        /// <param name="resourceIndex">Index of the resource, used to offset the message vertically</param>
        /// <returns></returns>
        public static System.Drawing.Bitmap Draw(int width, int height, string resourceName, int resourceIndex)
        {
            System.Drawing.Color backgroundColor = System.Drawing.Color.Transparent;
            System.Drawing.Graphics graphics = null;
            // The bitmap is created blank with a transparent background, so this layer does not
            // hide the resources drawn under it.
            System.Drawing.Bitmap bitmap = ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.CreateBlankBitmap(out graphics, backgroundColor, width, height);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            ESRI.ArcGIS.ADF.Web.Display.Drawing.GdiUtility.SetupGraphics(ref graphics);
            string message = ResourceUtility.GetStringResource("DataNotAvailable");
            ESRI.ArcGIS.ADF.Web.Display.Symbol.TextMarkerSymbol symbol = new ESRI.ArcGIS.ADF.Web.Display.Symbol.TextMarkerSymbol(
                new FontInfo("Verdana", 12, System.Drawing.Color.Gray, FontStyle.Regular), resourceName + " " + message);
            // The text is drawn partly transparent, with a white shadow so it stays readable on
            // dark backgrounds.
            symbol.Transparency = 75;
            symbol.ShadowColor = System.Drawing.Color.White;
            // Each resource's message is moved down 25 pixels per index so messages from several
            // resources do not overlap. For example, index 2 draws at y = 50 and index 0 draws at
            // the top edge.
            ESRI.ArcGIS.ADF.Web.Display.Drawing.DrawingUtility.DrawTextMarkerSymbol(symbol, graphics, new System.Drawing.Point(10, resourceIndex * 25));
            return bitmap;
        }

        /// <summary>
        /// Draws the "data not available" message for a resource as a PNG MapImage
        /// </summary>
        /// <param name="width">Width of the image</param>
        /// <param name="height">Height of the image</param>
        /// <param name="resourceName">Name of the resource written into the message</param>
        /// <param name="resourceIndex">Index of the resource, used to offset the message vertically</param>
        /// <returns></returns>
        public static MapImage DrawMapImage(int width, int height, string resourceName, int resourceIndex)
        {
            System.Drawing.Bitmap bitmap = Draw(width, height, resourceName, resourceIndex);
            // The bitmap is encoded as PNG so the transparency is kept.
            MimeData mimeData = new MimeData(ESRI.ArcGIS.ADF.Converter.ToByteArray(bitmap, System.Drawing.Imaging.ImageFormat.Png),
                System.Drawing.Imaging.ImageFormat.Png);
            return new MapImage(mimeData);
        }
    }
}
