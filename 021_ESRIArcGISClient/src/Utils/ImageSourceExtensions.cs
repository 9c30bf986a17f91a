using System;
using System.IO;
using System.Net.Cache;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;

namespace ESRI.ArcGIS.Client.Utils
{
	/// <summary>
	/// Internal utility methods for the ImageSource object.
	/// These are defined as an extension of ImageSource as 
	/// assemblies don't allow internal XAML.
	/// </summary>
	internal static class ImageSourceExtensions
    {
		/// <summary>
		/// Gets the pixel width.
		/// </summary>
		internal static double GetPixelWidth(this ImageSource source, double width = double.NaN, double height = double.NaN)
        {
            // Zero counts as unspecified, just like NaN. A given width always wins.
            if (width != 0 && !double.IsNaN(width))
                return width;

            //Height was specified and width wasn't
            if (height != 0 && !double.IsNaN(height))
            {
                var pixelWidth = 0d;
                var pixelHeight = 0d;

                if (source is BitmapSource)
                {
                    pixelWidth = (source as BitmapSource).PixelWidth;
                    pixelHeight = (source as BitmapSource).PixelHeight;
                }

                // Keeps the aspect ratio. A height of 50 with a 200x100 bitmap gives 50/100*200 =
                // 100.
                if (pixelWidth > 0 && pixelHeight > 0)
                    return height/pixelHeight*pixelWidth;
                else // no idea what the width is; guessing height will be a safe value
                    return height;
            }

            if (source is BitmapSource)
                return (source as BitmapSource).PixelWidth;
            // Callers must handle NaN when no size is given and the source is not a bitmap.
            return double.NaN;
        }

		/// <summary>
		/// Gets the pixel height.
		/// </summary>
		internal static double GetPixelHeight(this ImageSource source, double height = double.NaN, double width = double.NaN)
        {
            // Zero counts as unspecified, just like NaN. A given height always wins.
            if (height != 0 && !double.IsNaN(height))
                return height;

            //Width was specified and height wasn't
            if (width != 0 && !double.IsNaN(width))
            {
                var pixelWidth = 0d;
                var pixelHeight = 0d;

                if (source is BitmapSource)
                {
                    pixelWidth = (source as BitmapSource).PixelWidth;
                    pixelHeight = (source as BitmapSource).PixelHeight;
                }

                // Keeps the aspect ratio. A width of 50 with a 200x100 bitmap gives 50/200*100 =
                // 25.
                if (pixelWidth > 0 && pixelHeight > 0)
                    return width/pixelWidth*pixelHeight;
                else // NaN or 0 for pixelWidth/pixelHeight => no idea what width is.  Guessing width is safe
                    return width;
            }
            
            if (source is BitmapSource)
                return (source as BitmapSource).PixelHeight;
            return double.NaN;
        }

        /// <summary>
        /// Gets the cache policy of the BitmapImage if one is set.
        /// </summary>
        internal static RequestCachePolicy GetCachePolicy(this ImageSource source)
        {
            // Only a BitmapImage carries a cache policy. Other sources and null give null.
            var bi = source as BitmapImage;
            if (bi != null)
                return bi.UriCachePolicy;
            return null;
        }

		/// <summary>
		/// Encodes a BitmapSource as PNG bytes.
		/// </summary>
		private static byte[] SaveImage(BitmapSource image)
        {
            // Any encoding failure gives null instead of throwing, so callers check for null.
            try
            {
                using (var ms = new MemoryStream())
                {
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(image));
                    encoder.Save(ms);
                    return ms.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }

		/// <summary>
		/// Tries to get the URI the ImageSource was created from.
		/// </summary>
		public static Uri TryGetUri(this ImageSource source)
        {
            if (source == null)
                return null;

            Uri uri;
            // Relative or non-URI text leaves uri null instead of throwing.
            Uri.TryCreate(source.ToString(), UriKind.Absolute, out uri);
            return uri;
        }

		/// <summary>
		/// Gets information on an ImageSource in a form 
		/// that can easily be passed to a FieldsInfo.
		/// </summary>
		public static void GetImageInfo(this ImageSource source, out string contentType, out string imageUrl, out string imageData)
        {
            // default content type
			contentType = "image/png";
            // Both stay null unless a branch below fills them in.
            imageUrl = imageData = null;
            
            //Determine image source type
            StreamResourceInfo sri = null;
            byte[] content = null;
            if (source != null)
            {
                var uriStr = source.ToString();

                Uri uri = null; //resource uri
                // Pack URIs are not passed on as URLs. They are read below from content files or
                // resources.
                if (uriStr.StartsWith("pack://")) //see http://msdn.microsoft.com/en-us/library/cc645041(VS.95).aspx
                    uri = new Uri(uriStr, UriKind.Absolute);

                else if (uriStr.StartsWith("http://") || uriStr.StartsWith("https://"))
                    imageUrl = uriStr;
                
                else if (uriStr.StartsWith("file://"))
                {
                    // If the file can't be read, the URL is still kept but the data and content
                    // stay null.
                    try
                    {
                        imageUrl = uriStr;
                        var file = new Uri(uriStr);
                        content = File.ReadAllBytes(file.LocalPath);
                        imageData = Convert.ToBase64String(content);
                    }
                    catch (Exception) { }
                }
                
                else if (source is BitmapImage) // only handles synchronous image acquisition; uri-based image downloads are handled above
                {
                    var bi = (BitmapImage)source;
                    if (bi.StreamSource != null)
                    {
                        sri = new StreamResourceInfo(bi.StreamSource, uriStr);
                        // Rewinds the stream so the read below starts at the first byte, wherever
                        // the stream was left.
                        sri.Stream.Position = 0;
                    }
                }
               
                // Content files are tried first, then embedded resources.
                if (uri != null)
                {
                    sri = Application.GetContentStream(uri);
                    if (sri == null)
                        sri = Application.GetResourceStream(uri);
                }

                if (sri != null && sri.Stream != null)
                {
                    var len = (int)sri.Stream.Length;
                    content = new byte[len];
                    sri.Stream.Read(content, 0, len);
                    // Clearing the type lets GetContentType detect it from the bytes. Otherwise
                    // the PNG default would be kept.
                    contentType = null;
                    imageData = Convert.ToBase64String(content);
                }
                
                // Runs only when no URL or data came from above. The bitmap is re-encoded as PNG,
                // which matches the default type.
                if (imageUrl == null && imageData == null && source is BitmapSource)
                {
                    //If the image wasn't a URL or resource, the only other option is it was defined in code
                    //Try to get a base64 representation of the data
                    content = SaveImage(source as BitmapSource);
                    if (content != null)
                        imageData = Convert.ToBase64String(content);
                }
            }
            
            // For a plain http(s) URL there is no content, so the default type is kept.
            contentType = GetContentType(contentType, content);
        }

        /// <summary>
        /// Returns the content type of the given image, 
        /// if content type has not already been specified.
        /// If an image is a type other than PNG, the content
        /// type must also be set in the FieldsInfo or server
        /// (ArcGIS, ZXY, WMS) requests will be server up PNGs.
        /// </summary>
        private static string GetContentType(string contentType, byte[] contentInBytes)
        {
            // Detection runs only when no type is given and there are at least four bytes.
            // Otherwise the type passed in is returned unchanged.
            if (!string.IsNullOrWhiteSpace(contentType) || contentInBytes == null || contentInBytes.Length <= 3)
                return contentType;

            // Signatures are checked in order. Bytes that match none return the type as passed in.
            if (contentInBytes[0] == 'G' && contentInBytes[1] == 'I' && contentInBytes[2] == 'F' && contentInBytes[3] == '8')
                contentType = "image/gif";
            else if ((contentInBytes[0] == 0xFF && contentInBytes[1] == 0xD8 && contentInBytes[2] == 0xFF)  //This a JPG File.
                && (contentInBytes[3] == 0xE0 || contentInBytes[3] == 0xE1 || contentInBytes[3] == 0xE8)) //According to Wikipedia, once this criteria is satisfied, it is definitely a JPEG file.
                contentType = "image/jpeg";
            else if (contentInBytes[0] == 0x89 && contentInBytes[1] == 0x50 && contentInBytes[2] == 0x4e && contentInBytes[3] == 0x47)  //This is a PNG File
                contentType = "image/png";
            else if (contentInBytes[0] == 0x49 && contentInBytes[1] == 0x49 && contentInBytes[2] == 0x2A && contentInBytes[3] == 0x00)  //This is a TIFF File
                contentType = "image/tiff";
            else if (contentInBytes[0] == 0x42 && contentInBytes[1] == 0x4D)  //This is a BMP File
                contentType = "image/bmp";

            return contentType;
        }
    }
}
