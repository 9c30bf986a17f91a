using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>Symbol drawing using a picture defined from a local image file or drawing system object.</summary>
    ///     <remarks>
    ///         <para>
    ///         A PictureMarkerSymbol defines the appearance of a point, using an image from the local file system,
    ///             a remote URL or a stream.
    ///         </para>
    ///         <para>
    ///         <bold>Sizing</bold>
    ///         </para>
    ///         <para>
    ///         The width and height properties define the size of the symbol at a resolution of 96 DPI and can be changed individually.
    ///         </para>
    ///     </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "To fix would result in a breaking change.")]
    public class PictureMarkerSymbol : MarkerSymbol
    {
        /// <summary>The underlying core object.</summary>
        internal new CorePictureMarkerSymbol CorePictureMarkerSymbol => (CorePictureMarkerSymbol)CoreSymbol;

        /// <summary>Handler for asynchronous loading status of the symbol.</summary>
        private LoadableObjectHandler<CorePictureMarkerSymbol> _loadHandler;
        /// <summary>
        /// Guards the lazy Uri cache, so the cached value and its initialized flag are read and
        /// written together, never half-updated.
        /// </summary>
        private readonly object _thisLock = new object();

        #region constructor

        private PictureMarkerSymbol(CorePictureMarkerSymbol coreSymbol) : base(coreSymbol)
        {
            // A load handler is only attached when the core symbol is not yet loaded, so an
            // already loaded symbol never gets one and LoadAsync completes at once.
            if ((LoadStatus)CorePictureMarkerSymbol.LoadStatus != LoadStatus.Loaded)
            {
                _loadHandler = new LoadableObjectHandler<CorePictureMarkerSymbol>(CorePictureMarkerSymbol, this);
                // Width and Height report the image size once the picture has arrived, so bindings
                // are told to re-read both when loading ends.
                _loadHandler.LoadEnded += (s, e) =>
                {
                    OnImageLoaded();
                };
            }
        }

        /// <summary>
        /// A null core symbol yields null; otherwise the core object keeps one wrapper as its
        /// owner, so wrapping the same core twice returns the same instance.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbol")]
        internal static PictureMarkerSymbol CreateFromCore(CorePictureMarkerSymbol coreSymbol) => coreSymbol?.CreateInstanceOwner(c => new PictureMarkerSymbol((CorePictureMarkerSymbol)c));

        /// <summary>
        /// Creates a new PictureMarkerSymbol with the specified image URI.
        /// </summary>
        /// <remarks>
        /// This sets the <see cref="PictureMarkerSymbol.Uri" /> and the <see cref="PictureMarkerSymbol.Image"/> to the image Uri.
        /// </remarks>
        /// <param name="imageUri">Uri of the local or remote image file.</param>
        public PictureMarkerSymbol(Uri imageUri)
                : this(new RuntimeImage(imageUri ?? throw new ArgumentNullException(nameof(imageUri))))
        {
            // The Uri is known from the argument, so it is cached here and the getter never has to
            // convert the core URL back.
            _lazyUri = imageUri;
            _lazyUriInitialized = true;
        }

        /// <summary>
        /// Creates a new PictureMarkerSymbol with the specified image.
        /// </summary>
        /// <remarks>If the <paramref name="image"/> is loaded from a <see cref="RuntimeImage.Source">Uri source</see>, this sets the 
        /// <see cref="PictureMarkerSymbol.Uri" /> and the <see cref="PictureMarkerSymbol.Image"/>.
        /// </remarks>
        /// <param name="image">The image.</param>
        public PictureMarkerSymbol(RuntimeImage image)
                : this(CreateCoreSymbolFromImage(image ?? throw new ArgumentNullException(nameof(image))))
        {
            // Only an image backed by a loadable source has a Source worth caching; an image built
            // from pixels leaves the Uri to be read lazily from the core.
            if (image.CoreLoadableImage != null)
            {
                _lazyUri = image.Source;
                _lazyUriInitialized = true;
            }
        }

        /// <summary>
        /// Creates a MultilayerPointSymbol with the same properties as this symbol.
        /// </summary>
        /// <returns>Wrapped MultilayerPointSymbol</returns>
        public MultilayerPointSymbol ToMultilayerSymbol() => MultilayerPointSymbol.CreateFromCore(CorePictureMarkerSymbol.ToMultilayerSymbol());

        /// <summary>
        /// A loadable image with a non-empty URI builds the core symbol from that URI so the
        /// picture is fetched by the core; otherwise the decoded image itself is passed.
        /// </summary>
        private static CorePictureMarkerSymbol CreateCoreSymbolFromImage(RuntimeImage image)
        {
            if (image.CoreLoadableImage != null && !NullableHelper.IsNullOrEmpty(image.CoreLoadableImage.URI))
                return new CorePictureMarkerSymbol(image.CoreLoadableImage.URI);

            return new CorePictureMarkerSymbol(image.CoreImage);
        }

        /// <summary>
        /// Asynchronously creates a PictureMarkerSymbol with a picture defined from a binary raster (<paramref name="imageStream"/>).
        /// </summary>
        /// <param name="imageStream">Image stream, for example from call to <see cref="File.OpenRead"/>.</param>
        /// <returns>Task with the created PictureMarkerSymbol.</returns>
        /// <exception cref="System.ArgumentNullException">imageStream</exception>
        public static async Task<PictureMarkerSymbol> CreateAsync(Stream imageStream)
        {
            if (imageStream == null)
            {
                throw new ArgumentNullException(nameof(imageStream));
            }

            // The stream is fully decoded before the symbol is built, so the new symbol is already
            // loaded and gets no load handler.
            var image = await RuntimeImage.FromStreamAsync(imageStream).ConfigureAwait(false);

            return new PictureMarkerSymbol(new CorePictureMarkerSymbol(image.CoreImage));
        }

        #endregion constructor

        #region overrides

        /// <summary>
        /// Async method for loading an image.
        /// </summary>
        /// <remarks>
        /// The image may have to be downloaded if first created from a URI.
        /// </remarks>
        /// <returns>Forward continuation task.</returns>
        internal Task LoadAsync()
        {
            // Without a handler the symbol counts as loaded and a completed task is returned, so
            // callers may always await this.
            return _loadHandler?.RetryLoadAsync() ?? Task.CompletedTask;
        }

        /// <summary>
        /// Raises property change notifications for the size once the image has loaded.
        /// </summary>
        private void OnImageLoaded()
        {
            OnPropertyChanged(nameof(Width));
            OnPropertyChanged(nameof(Height));
        }

        #endregion overrides

        #region properties

        /// <summary>
        /// Gets or sets the opacity of the symbol. 
        /// </summary>
        /// <value>The default value is 1.0 (fully opaque).</value>
        public double Opacity
        {
            get
            {
                return CorePictureMarkerSymbol.Opacity;
            }

            set
            {
                // The core stores single precision, so a value such as 0.1 reads back as the
                // nearest float rather than exactly.
                CorePictureMarkerSymbol.Opacity = (float)value;
                OnPropertyChanged(nameof(Opacity));
            }
        }

        /// <summary>
        /// Gets or sets the width that the image should be displayed as on a map at resolution of 96 DPI.
        /// The default value is size of the image in pixels at the resolution of 96 DPI.
        /// </summary>
        public double Width
        {
            get
            {
                return CorePictureMarkerSymbol.Width;
            }

            set
            {
                // Narrowed to float, as with Opacity; reading it back may differ slightly from the
                // value set.
                CorePictureMarkerSymbol.Width = (float)value;
                OnPropertyChanged(nameof(Width));
            }
        }

        /// <summary>
        /// Gets or sets the height that the image should be displayed as on a map at resolution of 96 DPI.
        /// The default value is size of the image in pixels at the resolution of 96 DPI.
        /// </summary>
        public double Height
        {
            get
            {
                return CorePictureMarkerSymbol.Height;
            }

            set
            {
                CorePictureMarkerSymbol.Height = (float)value;
                OnPropertyChanged(nameof(Height));
            }
        }
        private Uri _lazyUri;
        private bool _lazyUriInitialized;

        /// <summary>
        /// Gets Uri of the image source (either local file path or URL)
        /// </summary>
        /// <remarks>Use <see cref="PictureMarkerSymbol.PictureMarkerSymbol(Uri)" /> to set the Uri and <see cref="PictureMarkerSymbol.Image"/>.</remarks>
        public Uri Uri
        {
            get
            {
                // Falls back to the core URL on first read, converted to a relative or absolute
                // Uri, and caches it under the lock.
                return RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CorePictureMarkerSymbol,
                    static c => c.URL.AsRelativeOrAbsoluteUri());
            }
            [param: DisallowNull]
            [Obsolete("Set the URI source using the constructor")]
            set
            {
                lock (_thisLock)
                {
                    // The core URL, the cache and its flag are updated under one lock so a
                    // concurrent getter cannot see the new URL with the old cached Uri.
                    CorePictureMarkerSymbol.URL = (value?.OriginalString) ?? throw new ArgumentNullException(nameof(value), "Cannot set Uri to null.");
                    _lazyUri = value;
                    _lazyUriInitialized = true;
                }
                OnPropertyChanged(nameof(Uri));
            }
        }

        /// <summary>
        /// True only while a handler exists and has not reached Loaded; symbols built from a stream
        /// or loaded core never need loading.
        /// </summary>
        private bool NeedsLoading => _loadHandler != null && _loadHandler.LoadStatus != LoadStatus.Loaded;

        #endregion properties

        /// <summary>
        /// The picture must be present before a swatch is drawn, otherwise the swatch would be
        /// rendered without the image.
        /// </summary>
        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(Color backgroundColor, float scaleFactor)
        {
            if (NeedsLoading)
            {
                await LoadAsync().ConfigureAwait(false);
            }
            return await base.CreateSwatchAsyncInternal(backgroundColor, scaleFactor);
        }

        /// <summary>
        /// Same rule as the other swatch overloads: load the picture first, then draw.
        /// </summary>
        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, Color backgroundColor, Geometry.Geometry geometry)
        {
            if (NeedsLoading)
            {
                await LoadAsync().ConfigureAwait(false);
            }
            return await base.CreateSwatchAsyncInternal(widthPixels, heightPixels, dpi, backgroundColor, geometry);
        }

        /// <summary>
        /// Same rule as the other swatch overloads: load the picture first, then draw.
        /// </summary>
        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, Color backgroundColor)
        {
            if (NeedsLoading)
            {
                await LoadAsync().ConfigureAwait(false);
            }
            return await base.CreateSwatchAsyncInternal(widthPixels, heightPixels, dpi, backgroundColor);
        }
    }
}
