using System;
using System.Drawing;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>A marker symbol layer that displays an image.</summary>
    public sealed class PictureMarkerSymbolLayer : MarkerSymbolLayer
    {
        /// <summary>The underlying core object.</summary>
        internal CorePictureMarkerSymbolLayer CorePictureMarkerSymbolLayer => (CorePictureMarkerSymbolLayer)CoreSymbolLayer;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="corePictureMarkerSymbolLayer">Native Symbology resource instance.</param>
        private PictureMarkerSymbolLayer(CorePictureMarkerSymbolLayer corePictureMarkerSymbolLayer)
            : base(corePictureMarkerSymbolLayer)
        {
            // Every layer gets a handler, unlike PictureMarkerSymbol, because a wrapped core layer
            // may still have its image pending.
            _loadHandler = new LoadableObjectHandler<CorePictureMarkerSymbolLayer>(corePictureMarkerSymbolLayer, this);
            _loadHandler.LoadEnded += (s, e) =>
            {
                 OnLayerLoaded();
            };
        }

        /// <summary>
        /// An Image read before loading finished may have found nothing; clearing the flag makes
        /// the next read fetch the image from the core again.
        /// </summary>
        private void OnLayerLoaded()
        {
            lock (_thisLock)
            {
                // An image passed to the constructor is kept, so only an image the cache did not
                // hold is re-read.
                if (_lazyImage == null) // If the image was loaded with URI so we need to reset it
                {
                    _lazyImageInitialized = false;
                }
            }
        }

        /// <summary>
        /// Wraps the CorePictureMarkerSymbolLayer into a PictureMarkerSymbolLayer
        /// </summary>
        /// <param name="corePictureMarkerSymbolLayer">Core object to wrap</param>
        /// <returns>Created wrapper object</returns>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("corePictureMarkerSymbolLayer")]
        internal static PictureMarkerSymbolLayer CreateFromCore(CorePictureMarkerSymbolLayer corePictureMarkerSymbolLayer)
        {
            // Unlike the symbol wrappers this creates a new wrapper on every call rather than
            // reusing an owner.
            if (corePictureMarkerSymbolLayer != null)
                return new PictureMarkerSymbolLayer(corePictureMarkerSymbolLayer);

            return null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="image">A loaded image.</param>
        /// <exception cref="InvalidOperationException">The image is not loaded.</exception>
        public PictureMarkerSymbolLayer(RuntimeImage image)
            : this(CreateFromImage(image))
        {
            // The caller's image is cached so Image returns that same instance instead of a new
            // wrapper of the core image.
            _lazyImage = image;
            _lazyImageInitialized = true;
        }

        private static CorePictureMarkerSymbolLayer CreateFromImage(RuntimeImage image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            // The layer is built from decoded pixels, so an unloaded image is rejected instead of
            // producing an empty layer.
            if (image.LoadStatus != LoadStatus.Loaded)
            {
                throw new InvalidOperationException("Image is not loaded");
            }

            return new CorePictureMarkerSymbolLayer(image.CoreImage);
        }

        /// <summary>
        /// Link to this layer's image. This link is only available if the layer was
        /// created from a picture file or an external URL source.
        /// </summary>
        private Uri _lazyUri;
        /// <summary>
        /// Indicates if <see cref="_lazyUri"/> is initialized
        /// </summary>
        private bool _lazyUriInitialized;
        /// <summary>Gets link to this layer's image.</summary>
        public Uri Uri => RuntimeLazy.Get(
            ref _lazyUri, ref _lazyUriInitialized, _thisLock, CorePictureMarkerSymbolLayer, c => c.URI.AsRelativeOrAbsoluteUri());

        /// <summary>
        /// The image to be displayed on the map.
        /// </summary>
        private RuntimeImage _lazyImage;
        /// <summary>
        /// Reset by OnLayerLoaded, so Image can be fetched again after loading ends.
        /// </summary>
        private bool _lazyImageInitialized;
        private LoadableObjectHandler<CorePictureMarkerSymbolLayer> _loadHandler;

        /// <summary>Gets the image.</summary>
        public RuntimeImage Image =>
            RuntimeLazy.Get(
                ref _lazyImage, ref _lazyImageInitialized, _thisLock, CorePictureMarkerSymbolLayer, c => RuntimeImage.CreateFromCore(c.Image, 96f));

        /// <summary>
        /// The color that is blended with the symbol image color.
        /// </summary>
        /// <value>The tint color.</value>
        public Color TintColor
        {
            get { return GraphicUtils.FromCoreToColor(CorePictureMarkerSymbolLayer.TintColor); }
            set { CorePictureMarkerSymbolLayer.TintColor = GraphicUtils.FromColorToCore(value); OnPropertyChanged("TintColor"); }
        }
    }
}
