/*
 * Helpers that size an image from requested dimensions and describe its source for serialization.
 * GetPixelWidth and GetPixelHeight mirror each other: a nonzero, non-NaN requested size wins;
 * otherwise the other requested dimension is scaled by the bitmap's aspect ratio. GetImageInfo
 * sorts the source's string form into a pack, web or file URI or an in-memory stream, and returns
 * a content type, URL and Base64 data from that.
 */
using System;
using System.Net.Cache;
using System.Windows.Media;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using System.IO;

namespace ESRI.ArcGIS.Client.Symbols
{
  // helper extension methods
  internal static class ImageSourceExtension
  {
    internal static double GetPixelWidth(this ImageSource source, double width = double.NaN, double height = double.NaN)
    {
      // Zero and NaN both mean unset. For example, width 0 with height 50 on a 200x100 bitmap
      // gives (50/100)*200 = 100.
      if (width != 0.0 && !double.IsNaN(width))
        return width;
      else if (height != 0.0 && !double.IsNaN(height))
      {
        double pw = 0.0, ph = 0.0;
        if (source is BitmapSource)
        {
          pw = (source as BitmapSource).PixelWidth;
          ph = (source as BitmapSource).PixelHeight;
        }
        if (pw > 0.0 && ph > 0.0)
          return (height / ph) * pw;
        // Without bitmap pixel sizes the requested height is reused as the width, giving a square.
        return height;
      }
      else if (source is BitmapSource)
        return (source as BitmapSource).PixelWidth;

      return double.NaN;
    }

    internal static double GetPixelHeight(this ImageSource source, double height = double.NaN, double width = double.NaN)
    {
      if (height != 0.0 && !double.IsNaN(height))
        return height;
      else if (width != 0.0 && !double.IsNaN(width))
      {
        double pw = 0.0, ph = 0.0;
        if (source is BitmapSource)
        {
          pw = (source as BitmapSource).PixelWidth;
          ph = (source as BitmapSource).PixelHeight;
        }
        if (pw > 0.0 && ph > 0.0)
          return (width / pw) * ph;
        return width;
      }
      else if (source is BitmapSource)
        return (source as BitmapSource).PixelHeight;

      return double.NaN;
    }


    /// <summary>
    /// Only BitmapImage exposes a URI cache policy, so other sources yield null.
    /// </summary>
    internal static RequestCachePolicy GetCachePolicy(this ImageSource source)
    {
      if (source is BitmapImage)
        return (source as BitmapImage).UriCachePolicy;
      return null;
    }

    internal static void GetImageInfo(this ImageSource source, out string contentType, out string imageUrl, out string imageData)
    {
      // PNG is the default content type and is kept when no stream is read.
      contentType = "image/png";
      imageUrl = imageData = null;

      StreamResourceInfo stream = null;

      if (source != null)
      {
        var str = source.ToString();

        Uri uri = null;

        if (str.StartsWith("pack://"))
        {
          uri = new Uri(str, UriKind.Absolute);
        }
        else if (str.StartsWith("http://") || str.StartsWith("https://"))
          imageUrl = str;
        else if (str.StartsWith("file://"))
        {
          try
          {
            imageUrl = str;
            Uri fileUri = new Uri(str);
            // Read failures are swallowed, which leaves imageUrl set and imageData possibly null.
            imageData = Convert.ToBase64String(File.ReadAllBytes(fileUri.LocalPath));
          }
          catch (Exception) { }
        }
        else if (source is BitmapImage)
        {
          var bmImage = source as BitmapImage;
          if (bmImage != null && bmImage.StreamSource != null)
          {
            stream = new StreamResourceInfo(bmImage.StreamSource, str);
            // Rewinds the stream so the image is read from its start below, even if it was
            // consumed earlier.
            stream.Stream.Position = 0;
          }
        }

        if (uri != null)
        {
          // Content files are tried before embedded resources.
          stream = Application.GetContentStream(uri);
          if (stream == null)
            stream = Application.GetResourceStream(uri);
        }

        if (stream != null && stream.Stream != null)
        {
          int size = (int)stream.Stream.Length;
          var buffer = new byte[size];
          stream.Stream.Read(buffer, 0, size);

          // The content type comes from the source's string form, not from the bytes.
          contentType = WebRequest.GetContentType(str);
          imageData = Convert.ToBase64String(buffer);
        }
      }
    }
  }
}
