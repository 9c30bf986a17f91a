using System.Windows.Media;

namespace ESRI.ArcGIS.Client.Runtime
{
  // for efficiency this logic is written ABGR order (BigEndian) because we know that that's what Maps uses
  internal static class ColorExtensions
  {
    /// <summary>
    /// Packs bytes as A,B,G,R from high to low, so opaque red (255,255,0,0) gives 0xFF0000FF.
    /// </summary>
    public static uint ToUint(this Color color)
    {
      uint val = (uint)color.A;
      val <<= 8; val += (uint)color.B;
      val <<= 8; val += (uint)color.G;
      val <<= 8; val += (uint)color.R;
      return val;
    }

    public static Color FromUint(this uint color)
    {
      // The exact inverse of ToUint: red sits in the lowest byte.
      byte red = (byte)(color & 0xFF); color >>= 8;
      byte green = (byte)(color & 0xFF); color >>= 8;
      byte blue = (byte)(color & 0xFF); color >>= 8;
      byte alpha = (byte)(color & 0xFF);
      return Color.FromArgb(alpha, red, green, blue);
    }
  }
}
