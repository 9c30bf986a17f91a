/*
 * Turns a raw pixel buffer, fetched from the core for an icon id, into a WPF bitmap. The core
 * supplies the width, height, channel count and bytes. The buffer is tinted with the feature color
 * when that color is not white, premultiplied by alpha for four-channel images, and written into a
 * bitmap whose format follows the channel count. Null is returned when the core has no data or the
 * channel count is unsupported.
 */
using System;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using System.Net.Http;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Contains information for an icon/image embedded in a KML file.
  /// </summary>
  public sealed class KmlFeatureIcon
  {
    #region Construction

    private KmlFeatureIcon(int width, int height, ImageSource source)
    {
      _width = width;
      _height = height;
      _source = source;
    }

    /// <summary>
    /// Returns null if the core lookup fails or no bitmap can be made from its data.
    /// </summary>
    internal static KmlFeatureIcon GetKmlFeatureIcon(int iconID, uint coreColor)
    {
      int width = 0, height = 0, channels = 0;
      byte[] bufferBytes = null;

      if (RuntimeCoreNet.CoreKmlFeature.GetKmlIconInfo(iconID, out width, out height, out channels,
          out bufferBytes))
      {
        var source = GetSource(coreColor, width, height, channels, bufferBytes);
        if (source != null)
          return new KmlFeatureIcon(width, height, source);
      }

      return null;
    }

    private static WriteableBitmap GetSource(uint coreColor, int w, int h, int ch, byte[] bufferBytes)
    {
      // Empty sizes or a missing buffer give no image.
      if ((w == 0) || (h == 0) || (bufferBytes == null))
        return null;

      bool isGray = false;
      bool isBGR = false;
      bool isBGRA = false;

      {
        isGray = ch == 1;
        isBGR = ch == 3;
        isBGRA = ch == 4;

        byte cr = Convert.ToByte(coreColor & 0xFF);
        byte cg = Convert.ToByte((coreColor & 0xFF00) >> 8);
        byte cb = Convert.ToByte((coreColor & 0xFF0000) >> 16);
        // Pure white (each channel 255) leaves pixels unchanged, so tinting is skipped. For
        // example, 0x0000FF gives cr 255, cg 0 and cb 0, and is treated as colored.
        bool isColored = (cr != 255) || (cg != 255) || (cb != 255);

        // flip the red and blue channels and alpha blend the image if needed        
        int numPixels = w * h;
        // Gray images and untinted three-channel images are copied as they are. The buffer is
        // edited in place.
        if (isBGRA || (isBGR && isColored))
        {
          int i = 0;
          for (int p = 0; p < numPixels; p++)
          {
            // Fully transparent pixels are zeroed, which matches premultiplied output for alpha 0.
            if (isBGRA && (bufferBytes[i + 3] == 0)) // no need to blend, completely transparent
            {
              bufferBytes[i] = 0;
              bufferBytes[i + 1] = 0;
              bufferBytes[i + 2] = 0;
              i += ch;
              continue;
            }
            byte r = bufferBytes[i];
            byte g = bufferBytes[i + 1];
            byte b = bufferBytes[i + 2];

            if (isColored)
            {
              // Multiplying by a channel value of at most 255 and dividing by 255 keeps each
              // result within a byte; for example, 200 × 128 / 255 = 100.
              r = Convert.ToByte(r * cr / 255);
              g = Convert.ToByte(g * cg / 255);
              b = Convert.ToByte(b * cb / 255);
            }
            if (isBGRA)
            {
              // Premultiply the color channels by alpha for the Pbgra32 format.
              byte a = bufferBytes[i + 3];
              // Pbgra32 expects color premultiplied by alpha, so with alpha 128 a channel of 200
              // becomes 100.
              r = Convert.ToByte(r * a / 255);
              g = Convert.ToByte(g * a / 255);
              b = Convert.ToByte(b * a / 255);
            }
            // For four-channel pixels the first and third bytes are swapped on write, so the bytes
            // read as r and b land in Pbgra32's blue and red slots. Three-channel pixels keep
            // their order.
            bufferBytes[i] = isBGRA ? b : r;
            bufferBytes[i + 1] = g;
            bufferBytes[i + 2] = isBGRA ? r : b;
            i += ch;
          }
        }
      }

      // create a bitmap source from the bufferBytes
      WriteableBitmap source = null;
      // Any channel count other than 1, 3 or 4 leaves the source null, and the icon is dropped.
      if (isBGR)
        source = new WriteableBitmap(w, h, 96, 96, System.Windows.Media.PixelFormats.Bgr24, null);
      else if (isBGRA)
        source = new WriteableBitmap(w, h, 96, 96, System.Windows.Media.PixelFormats.Pbgra32, null);
      else if (isGray)
        source = new WriteableBitmap(w, h, 96, 96, System.Windows.Media.PixelFormats.Gray8, null);
      if (source != null)
      {
        source.Lock();
        // The stride is the width times the channel count, which matches a tightly packed buffer.
        source.WritePixels(new System.Windows.Int32Rect(0, 0, source.PixelWidth, source.PixelHeight), bufferBytes,
                            source.PixelWidth * ch, 0);
        source.Unlock();
      }

      return source;
    }

    #endregion

    #region Properties

    int _width, _height;
    /// <summary>
    /// Width of the icon in pixels.
    /// </summary>
    public int Width { get { return _width; } }

    /// <summary>
    /// Height of the icon in pixels.
    /// </summary>
    public int Height { get { return _height; } }

    ImageSource _source;
    /// <summary>
    /// The icon as an ImageSource.
    /// </summary>
    public ImageSource Source { get { return _source; } }

    #endregion
  }
}
