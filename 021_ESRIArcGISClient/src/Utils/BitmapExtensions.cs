/*
 * Enumerates a GDI+ bitmap's pixels column by column and tests whether all of them are fully
 * transparent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Utils
{
  internal static class BitmapExtensions
  {
    public static bool IsTransparent(this System.Drawing.Bitmap b)
    {
      // All stops at the first pixel with nonzero alpha, and a bitmap with no pixels counts as
      // transparent.
      return b.Pixels().All(c => c.A == 0);
    }

    public static IEnumerable<System.Drawing.Color> Pixels(this System.Drawing.Bitmap b)
    {
      for (var x = 0; x < b.Width; x++)
        for (var y = 0; y < b.Height; y++)
          yield return b.GetPixel(x, y);
    }
  }
}
