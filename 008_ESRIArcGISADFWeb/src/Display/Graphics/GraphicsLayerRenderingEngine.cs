/*
 * Renders the visible layers of a graphics data set into one map image for a given extent. The
 * constructor stores the data set. Generate builds a blank bitmap from its image descriptor and
 * back color, and lets each visible layer draw itself. It can then turn the descriptor's
 * transparent color into real transparency, and finally encodes the bitmap in the descriptor's
 * format and wraps the bytes as a MapImage.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Web;
using System.Drawing.Imaging;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
	/// <summary>
	/// The RenderingEngine class encapsulates the drawing of OverlayLayers
	/// </summary>
    class GraphicsLayerRenderingEngine
    {
        private GraphicsDataSet graphics;

        public GraphicsLayerRenderingEngine(GraphicsDataSet graphics)
        {
            this.graphics = graphics;
        }

        public MapImage Generate(Geometry.Envelope extent)
        {
            // Any missing input yields null rather than an exception, so callers must handle a
            // null image.
            if (graphics == null || extent == null || graphics.ImageDescriptor == null)
            {
                return null;
            }

            System.Drawing.Graphics graphics2D = null;
            Bitmap bitmap = null;

            ImageDescriptor imgDescrptr = graphics.ImageDescriptor;

            bitmap = GdiUtility.CreateBlankBitmap(out graphics2D, graphics.BackColor, imgDescrptr.Width, imgDescrptr.Height);
        
            GdiUtility.SetBitmapResolution(ref bitmap, imgDescrptr.Dpi);


            // Layers draw in table order onto the shared Graphics, so a later layer paints over an
            // earlier one.
            foreach (GraphicsLayer layer in graphics.Tables)
            {
                if (layer.Visible)
                {
                    layer.DrawExtent(graphics2D, imgDescrptr, extent);
                }
            }

            MapImage retImage = null;


            //make transparent color
            if (imgDescrptr.TransparentColor != Color.Empty && imgDescrptr.TransparentColor != Color.Transparent)
            {
                bitmap = GdiUtility.MapColor(bitmap, imgDescrptr.TransparentColor, Color.Transparent);

                //they need to be declared transparent via the dpi so that the alpha channel gets added;
                GdiUtility.SetBitmapResolution(ref bitmap, imgDescrptr.Dpi);
            }

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bitmap.Save(stream, Converter.ToMicrosoftImageFormat(imgDescrptr.ImageFormat));

            byte[] bytes = stream.ToArray();
            MimeData mimeData = new MimeData(bytes, Converter.ToWebImageFormat(imgDescrptr.ImageFormat));
            retImage = new MapImage(mimeData);

            graphics2D.Dispose();
            graphics2D = null;

            bitmap.Dispose();
            bitmap = null;

            return retImage;
        }

    }
}
