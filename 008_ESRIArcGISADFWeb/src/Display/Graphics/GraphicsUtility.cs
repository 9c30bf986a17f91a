/*
 * Grows a caller-owned envelope in place so that it covers a geometry's coordinates, and estimates
 * the pixel size of a marker symbol. The general UpdateFullExtent overload picks a typed overload
 * by the geometry's runtime type. The multipart overloads feed every vertex into the point
 * overload, and the envelope overload merges bounds directly. All results go out only through the
 * envelope or the out parameters.
 */
using System.IO;

using System.Drawing;
using System.Drawing.Imaging;

using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
  internal class GraphicsUtility
  {
    #region Fullextent

    /// <summary>
    /// Given a geometry, it will update the fullextent
    /// </summary>
    public static void UpdateFullExtent(Geometry.Geometry geometry, Envelope fullExtent)
    {
      // Geometry types other than the five tested here leave fullExtent unchanged, and so does a
      // null geometry, because it matches no branch.
      if (geometry is Geometry.Point)
      {
        UpdateFullExtent(geometry as Geometry.Point, fullExtent);
      }
      else if (geometry is Geometry.Multipoint)
      {
        Geometry.Multipoint mp = geometry as Geometry.Multipoint;
        for (int i = 0; i < mp.Points.Count; i++)
        {
          UpdateFullExtent(mp.Points[i], fullExtent);
        }
      }
      else if (geometry is Geometry.Polyline)
      {
        UpdateFullExtent(geometry as Geometry.Polyline, fullExtent);
      }
      else if (geometry is Geometry.Polygon)
      {
        UpdateFullExtent(geometry as Geometry.Polygon, fullExtent);
      }
      else if (geometry is Geometry.Envelope)
      {
        UpdateFullExtent(geometry as Geometry.Envelope, fullExtent);
      }
    }

    /// <summary>
    /// The four checks are independent rather than else-if. An extent seeded inverted (for example
    /// XMin at the largest value and XMax at the smallest) takes the first point as both its
    /// minimum and maximum. An extent seeded at 0,0,0,0 can only grow, so it will always contain
    /// the origin.
    /// </summary>
    public static void UpdateFullExtent(Geometry.Point point, Envelope fullExtent)
    {
      if (point.X < fullExtent.XMin)
      {
        fullExtent.XMin = point.X;
      }

      if (point.X > fullExtent.XMax)
      {
        fullExtent.XMax = point.X;
      }

      if (point.Y < fullExtent.YMin)
      {
        fullExtent.YMin = point.Y;
      }

      if (point.Y > fullExtent.YMax)
      {
        fullExtent.YMax = point.Y;
      }
    }

    public static void UpdateFullExtent(Geometry.Polyline polyLine, Envelope fullExtent)
    {
      for (int i = 0; i < polyLine.Paths.Count; i++)
      {
        Geometry.Path path = polyLine.Paths[i];
        for (int j = 0; j < path.Points.Count; j++)
        {
          UpdateFullExtent(path.Points[j], fullExtent);
        }
      }
    }

    public static void UpdateFullExtent(Geometry.Polygon polygon, Envelope fullExtent)
    {
      for (int i = 0; i < polygon.Rings.Count; i++)
      {
        Geometry.Ring ring = polygon.Rings[i];
        for (int j = 0; j < ring.Points.Count; j++)
        {
          UpdateFullExtent(ring.Points[j], fullExtent);
        }
      }
    }

    /// <summary>
    /// Only the bounds are compared, and nothing checks that the incoming envelope is ordered;
    /// merging XMin 2, XMax 5 into an extent of 0..3 gives 0..5.
    /// </summary>
    public static void UpdateFullExtent(Geometry.Envelope envelope, Envelope fullExtent)
    {
      if (envelope.XMin < fullExtent.XMin)
      {
        fullExtent.XMin = envelope.XMin;
      }
      if (envelope.XMax > fullExtent.XMax)
      {
        fullExtent.XMax = envelope.XMax;
      }
      if (envelope.YMin < fullExtent.YMin)
      {
        fullExtent.YMin = envelope.YMin;
      }
      if (envelope.YMax > fullExtent.YMax)
      {
        fullExtent.YMax = envelope.YMax;
      }
    }

    #endregion

    /// <summary>
    /// Given a MarkerSymbol, it will retrieve its extents (actual display size)
    /// </summary>
    public static void GetSymbolExtent(FeatureSymbol symbol, out int width, out int height)
    {
      // A null symbol or an unrecognised symbol type leaves both sizes at 0.
      height = width = 0;
      if (symbol == null)
      {
        return;
      }
      if (symbol is SimpleMarkerSymbol)
      {
        // width always equals symbol size
        width = ((SimpleMarkerSymbol)symbol).Width;
        height = width;
      }
      else if (symbol is TextMarkerSymbol)
      {
        TextMarkerSymbol sms = (TextMarkerSymbol)symbol;
        // Unrotated text is estimated as one font-size square per character: size 10 with text
        // "ABC" gives 30 wide by 10 high. Any other angle gives a square using that full width for
        // each side, here 30 by 30.
        if (sms.Angle == 0)
        {
          height = sms.Font.Size;
          width = height * sms.Text.Length;
        }
        else
        {
          height = width = sms.Font.Size * sms.Text.Length;
        }
      }
      else if (symbol is TrueTypeMarkerSymbol)
      {
        TrueTypeMarkerSymbol ttms = (TrueTypeMarkerSymbol)symbol;
        height = width = ttms.Font.Size;
      }
      else if (symbol is RasterMarkerSymbol)
      {
        RasterMarkerSymbol rms = (RasterMarkerSymbol)symbol;
        // If we have height and width, set it
        if (rms.Width > 0 && rms.Height > 0)
        {
          width = rms.Width;
          height = rms.Height;
        }
        else
          // Otherwise create a image and get the actual bitmap size
        {
          Bitmap bitmap = rms.Image.GetImage();
          if (bitmap != null)
          {
            width = bitmap.Width;
            height = bitmap.Height;

            bitmap.Dispose();
            bitmap = null;
          }
        }
      }
    }
  }
}
