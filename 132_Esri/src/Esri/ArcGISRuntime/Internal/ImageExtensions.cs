/*
 * Turns an image source into a native CoreImage, either from the bytes of a stream or from a URI.
 * The URI overload sorts the URI into a local file path, a resource stream or some other address.
 * A file path goes straight to the CoreImage file constructor. A stream is copied by the stream
 * overload and then disposed. Anything else is loaded through a CoreLoadableImage, and any failure
 * in that load comes back as an IOException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.IO;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal static class ImageExtensions
    {
        internal static async Task<CoreImage> ToCoreImageAsync(this Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            using (var ms = new MemoryStream())
            {
                // A seekable stream is rewound so the whole content is copied even if the caller
                // already read part of it; a forward-only stream is copied from wherever it
                // stands.
                if (stream.CanSeek)
                {
                    stream.Seek(0, SeekOrigin.Begin);
                }

                await stream.CopyToAsync(ms).ConfigureAwait(false);
                // ToArray copies the buffered bytes, so the array handed to CoreImage outlives the
                // disposed MemoryStream.
                return new CoreImage(ms.ToArray());
            }
        }

        /// <summary>
        /// Tells nullable analysis that a non-null URI gives a non-null result, which the early
        /// return below matches.
        /// </summary>
        [return: NotNullIfNotNull("imageUri")]
        internal static async Task<CoreImage?> ToCoreImageAsync(this Uri? imageUri, RequestRequiredHandler? requestHandler = null)
        {
            if (imageUri == null) return null;

            // A local file is read by name, a resource as a stream
            string? fileName = null;
            Stream? stream = null;
            // A relative URI is tried as a path on disk first, and only if no file exists there is
            // it opened as a resource.
            if (!imageUri.IsAbsoluteUri)
            {
                if (File.Exists(imageUri.OriginalString))
                    fileName = imageUri.OriginalString;
                else
                    stream = imageUri.GetStreamFromResourceUri();
            }
            else if (imageUri.Scheme == "file")
                fileName = imageUri.LocalPath;
            else if (imageUri.Scheme == "pack")
                stream = imageUri.GetStreamFromResourceUri();

            // Load the image into native memory
            CoreImage coreImage;
            // An empty file name falls through to the stream and remote branches, the same as a
            // missing one.
            if (!string.IsNullOrEmpty(fileName))
                coreImage = new CoreImage(fileName!);
            else if (stream != null)
            {
                using (stream)
                    coreImage = await stream.ToCoreImageAsync().ConfigureAwait(false);
            }
            else
            {
                try
                {
                    CoreLoadableImage loadableImage = new CoreLoadableImage(imageUri.OriginalString);
                    // If using the legacy http stack then set a RequestRequiredHandler
                    if (Switches.UseLegacyHttpStack)
                    {
                        // A handler the caller passed in is used as is; a new one is built only
                        // when none was given.
                        if (requestHandler == null)
                        {
                            requestHandler = new RequestRequiredHandler(HttpClientHelper.CreateClientHandler());
                        }
                        loadableImage.SetRequestRequiredCallback(requestHandler);
                    }
                    LoadableObjectHandler<CoreLoadableImage> loadHandler = new LoadableObjectHandler<CoreLoadableImage>(loadableImage, null);
                    // The Image property is read only after the load task completes.
                    await loadHandler.LoadAsync().ConfigureAwait(false);
                    coreImage = loadableImage.Image;
                }
                catch (Exception ex)
                {
                    // Any exception from creating, configuring or loading the image is rethrown as
                    // IOException naming the URI, with the cause kept as the inner exception.
                    throw new IOException($"Could not load image from URI: '{imageUri.OriginalString}'", ex);
                }
            }

            return coreImage;
        }
    }
}
