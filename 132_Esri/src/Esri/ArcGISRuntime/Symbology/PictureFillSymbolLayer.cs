/*
 * Supplies a picture fill layer for multilayer symbols, built from an already loaded RuntimeImage
 * or wrapped around an existing core layer. Uri and Image are read from the core layer on first
 * access and stored. A load handler clears a stored null image when loading ends, so the next read
 * asks the core layer again. Tint color writes straight through to the core layer, followed by a
 * change notification.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using drawing = System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    public sealed class PictureFillSymbolLayer : FillSymbolLayer
    {
        /// <summary>
        /// Subscribed in the private constructor so OnLayerLoaded runs whenever loading of the core
        /// layer ends.
        /// </summary>
        private LoadableObjectHandler<CorePictureFillSymbolLayer> _loadHandler;

        private Uri? _lazyUri;
        private bool _lazyUriInitialized;
        private RuntimeImage? _lazyImage;
        private bool _lazyImageInitialized;

        internal new CorePictureFillSymbolLayer CorePictureFillSymbolLayer
        {
            get
            {
                return (CorePictureFillSymbolLayer)CoreSymbolLayer;
            }
        }

        private PictureFillSymbolLayer(CorePictureFillSymbolLayer corePictureFillSymbolLayer) : base(corePictureFillSymbolLayer)
        {
            _loadHandler = new LoadableObjectHandler<CorePictureFillSymbolLayer>(corePictureFillSymbolLayer, this);
            _loadHandler.LoadEnded += (s, e) => { OnLayerLoaded(); };
        }
        
        private void OnLayerLoaded()
        {
            //Reset the image source so we get a fresh image from core
            lock (_thisLock)
            {
                // Only a null stored image is reset; an image given to the constructor, or one
                // already fetched, stays stored.
                if (_lazyImage == null)
                {
                    _lazyImageInitialized = false;
                }
            }
        }

        [return: NotNullIfNotNull(nameof(corePictureFillSymbolLayer))]
        internal static new PictureFillSymbolLayer? CreateFromCore(CorePictureFillSymbolLayer? corePictureFillSymbolLayer )
        {
            // Unlike the multilayer symbols, this builds a new wrapper on every call instead of
            // going through CreateInstanceOwner.
            if (corePictureFillSymbolLayer is not null)
            {
                return new PictureFillSymbolLayer(corePictureFillSymbolLayer);
            }
            else
            {
                return null;
            }
        }

        public PictureFillSymbolLayer(RuntimeImage image):
            this(CreateFromImage(image))
        {
            // Stored as given, so Image returns this same instance rather than one rebuilt from
            // the core layer.
            _lazyImage = image;
            _lazyImageInitialized = true;
        }

        private static CorePictureFillSymbolLayer CreateFromImage(RuntimeImage image)
        {
            if(image == null)
                throw new ArgumentNullException(nameof(image));

            // An image whose status is anything but Loaded is refused, since the core layer is
            // built from its CoreImage.
            if (image.LoadStatus != LoadStatus.Loaded)
                throw new InvalidOperationException("Image is not loaded");

            return new CorePictureFillSymbolLayer(image.CoreImage!);
        }

        public Uri? Uri
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CorePictureFillSymbolLayer,
                    c => c.URI.AsRelativeOrAbsoluteUri(false)!);
            }
        }

        public RuntimeImage? Image
        {
            get
            {
                // Read from the core layer's image on first access. If that read gave null,
                // OnLayerLoaded clears the flag so a later read tries again.
                return RuntimeLazy.Get(ref _lazyImage, ref _lazyImageInitialized, _thisLock, CorePictureFillSymbolLayer,
                    c => RuntimeImage.CreateFromCore(c.Image, 96));
            }
        }

        public drawing.Color TintColor
        {
            get
            {
                return GraphicUtils.FromCoreToColor(CorePictureFillSymbolLayer.TintColor);
            }
            set
            {
                // Converted to the core color form before the write; the notification follows.
                CorePictureFillSymbolLayer.TintColor = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged(); 
            }
        }
    }
}
