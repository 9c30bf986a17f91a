using System;
using System.IO;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// An image made or read by the GIS engine: either decoded (from bytes, a stream, or the engine's
    /// own drawing) or named by a URI and loaded on demand.
    /// </summary>
    /// <remarks>
    /// Written from its callers (the picture symbols and symbol layers, ChartImage, Item, the popup and
    /// form attachments, Symbol.CreateSwatchAsync): a decoded image wraps its CoreImage; an image from
    /// a URI wraps a CoreLoadableImage, whose image is there once it has loaded.
    /// </remarks>
    public sealed class RuntimeImage
    {
        private readonly CoreImage? _coreImage;

        private RuntimeImage(CoreImage coreImage)
        {
            _coreImage = coreImage;
        }

        private RuntimeImage(CoreLoadableImage coreLoadableImage, Uri? source)
        {
            CoreLoadableImage = coreLoadableImage;
            Source = source;
        }

        /// <summary>
        /// Creates an image from a URI (a file, a web address or a resource); it loads on first use.
        /// </summary>
        public RuntimeImage(Uri source)
            : this(new CoreLoadableImage((source ?? throw new ArgumentNullException(nameof(source))).OriginalString), source)
        {
        }

        /// <summary>
        /// Creates an image from encoded image bytes (PNG, JPEG, ...).
        /// </summary>
        public RuntimeImage(byte[] imageData)
            : this(new CoreImage((ReadOnlySpan<byte>)(imageData ?? throw new ArgumentNullException(nameof(imageData)))))
        {
        }

        /// <summary>
        /// Gets the decoded native image: the image itself, or for an image from a URI, what it
        /// loaded (null before it has).
        /// </summary>
        internal CoreImage? CoreImage => _coreImage ?? CoreLoadableImage?.Image;

        /// <summary>
        /// Gets the native loadable image of an image made from a URI.
        /// </summary>
        internal CoreLoadableImage? CoreLoadableImage { get; }

        private LoadableObjectHandler<CoreLoadableImage>? _loadHandler;

        /// <summary>
        /// Gets the width of the image in pixels; 0 while an image named by a URI is not loaded.
        /// </summary>
        public int Width => CoreImage?.Width ?? 0;

        /// <summary>
        /// Gets the height of the image in pixels; 0 while an image named by a URI is not loaded.
        /// </summary>
        public int Height => CoreImage?.Height ?? 0;

        /// <summary>
        /// Loads an image named by a URI; a decoded image is loaded already.
        /// </summary>
        public Task LoadAsync()
        {
            if (CoreLoadableImage == null)
            {
                return Task.CompletedTask;
            }

            _loadHandler ??= new LoadableObjectHandler<CoreLoadableImage>(CoreLoadableImage, this);
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Gets the URI the image was made from, if any.
        /// </summary>
        public Uri? Source { get; }

        /// <summary>
        /// Gets the load status: a decoded image is always loaded.
        /// </summary>
        public LoadStatus LoadStatus => CoreLoadableImage == null ? LoadStatus.Loaded : (LoadStatus)CoreLoadableImage.LoadStatus;

        /// <summary>
        /// Gets the scale the image was made at (dots per inch).
        /// </summary>
        public double Scale { get; private set; } = 96d;

        /// <summary>
        /// Reads a whole stream of encoded image bytes into an image.
        /// </summary>
        public static async Task<RuntimeImage> FromStreamAsync(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            using var buffer = new MemoryStream();
            await stream.CopyToAsync(buffer).ConfigureAwait(false);
            return new RuntimeImage(buffer.ToArray());
        }

        internal static RuntimeImage? CreateFromCore(CoreImage? coreRuntimeImage) => coreRuntimeImage is null ? null : new RuntimeImage(coreRuntimeImage);

        /// <summary>
        /// From a native image made at the given scale (dots per inch).
        /// </summary>
        internal static RuntimeImage? CreateFromCore(CoreImage? coreImage, double scale)
        {
            var image = CreateFromCore(coreImage);
            if (image != null)
            {
                image.Scale = scale;
            }
            return image;
        }

        /// <summary>
        /// From the result element of a native image task, made at the given scale (dots per inch).
        /// </summary>
        internal static RuntimeImage? CreateFromCore(CoreElement? coreElement, double scale) => CreateFromCore(coreElement?.GetValueAsImage(), scale);

        /// <summary>
        /// From a native loadable image (an image named by a URI).
        /// </summary>
        internal static RuntimeImage? CreateFromCore(CoreLoadableImage? coreLoadableImage) =>
            coreLoadableImage is null ? null : new RuntimeImage(coreLoadableImage, coreLoadableImage.URI.AsRelativeOrAbsoluteUri());
    }
}
