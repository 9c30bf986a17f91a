/*
 * Converts between WPF image sources and RuntimeImage in both directions. A BitmapImage with a
 * source URI is wrapped so it loads by URI. Any other BitmapSource is encoded to PNG bytes, and
 * other ImageSource types throw NotSupportedException. The reverse direction loads the runtime
 * image if needed and copies its pixel buffer into a BGRA32 WriteableBitmap.
 */
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    public static class RuntimeImageExtensions
    {
        public static async Task<RuntimeImage> ToRuntimeImageAsync(this ImageSource image)
        {
            CoreImage coreImage = null;
            CoreLoadableImage loadable = null;

            var source = image as BitmapImage;
            // Only the URI string is passed on, so pixels the bitmap has already decoded are not
            // used.
            if (source != null && source.UriSource != null)
            {
                loadable = new CoreLoadableImage(source.UriSource.OriginalString);
            }
            else
            {
                // encode the bitmap as PNG and hand the bytes over
                var bitmapSource = image as BitmapSource;
                if (bitmapSource != null)
                {
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                    using (var stream = new MemoryStream())
                    {
                        encoder.Save(stream);

                        var imageData = stream.ToArray();
                        coreImage = new CoreImage(imageData);
                    }
                }
                else
                {
                    throw new System.NotSupportedException(image.GetType().FullName);
                }
            }

            if (coreImage != null)
            {
                return RuntimeImage.CreateFromCore(coreImage, 96f);
            }
            else if (loadable != null)
            {
                return RuntimeImage.CreateFromCore(loadable);
            }

            return null;
        }

        public static async Task<ImageSource> ToImageSourceAsync(this RuntimeImage image)
        {
            if (image == null) return null;

            if (image.LoadStatus != LoadStatus.Loaded)
            {
                // Loading first ensures CoreImage provides the dimensions and buffer read below.
                await image.LoadAsync();
            }
            var imageObject = image.CoreImage;

            // image.Scale is used as both the horizontal and the vertical DPI of the bitmap.
            var result = new WriteableBitmap(
                imageObject.Width,
                imageObject.Height,
                image.Scale,
                image.Scale,
                PixelFormats.Bgra32,
                null);

            var bits = imageObject.GetBuffer();
            result.LoadFromBytes(bits);
            return result;
        }
    }
}
