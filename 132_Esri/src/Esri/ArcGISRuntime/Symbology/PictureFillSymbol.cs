/*
 * Fills polygons with a picture taken from a URI, a RuntimeImage or a stream, and follows the
 * picture's loading through a load handler. When loading ends, change notifications go out for
 * Uri, Width and Height. They also go out at construction if the core symbol is already Loaded or
 * FailedToLoad. Swatch creation first loads a symbol that is still NotLoaded. The remaining
 * setters write through to the core symbol and raise notifications, and the Uri is stored once it
 * is known.
 */
using System.IO;
using System.Threading.Tasks;
using System;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using drawing = System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Symbology
{
    public class PictureFillSymbol : FillSymbol
    {
        /// <summary>
        /// Created in the private constructor, which every other constructor reaches by chaining.
        /// </summary>
        private LoadableObjectHandler<CorePictureFillSymbol> _loadHandler;
        private Uri? _lazyUri;
        /// <summary>
        /// Marks _lazyUri as known, so a URI supplied at construction is returned as given instead
        /// of being rebuilt from the core URL.
        /// </summary>
        private bool _lazyUriInitialized;

        internal new CorePictureFillSymbol CorePictureFillSymbol
        {
            get
            {
                return (CorePictureFillSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new PictureFillSymbol? CreateFromCore(CorePictureFillSymbol coreSymbol)
        {
            // Null in gives null out; otherwise the static factory casts the core object and wraps
            // it.
            return coreSymbol?.CreateInstanceOwner(static c => new PictureFillSymbol((CorePictureFillSymbol)c!));
        }

        private PictureFillSymbol(CorePictureFillSymbol coreSymbol) : base(coreSymbol)
        {
            _loadHandler = new LoadableObjectHandler<CorePictureFillSymbol>(coreSymbol, this);
            _loadHandler.LoadEnded += (s, e) => { OnImageLoaded(); };
            // Covers a core symbol that had already reached a final load state before the
            // LoadEnded subscription above was made.
            if(CorePictureFillSymbol.LoadStatus == CoreLoadStatus.Loaded || CorePictureFillSymbol.LoadStatus == CoreLoadStatus.FailedToLoad)
                OnImageLoaded();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal PictureFillSymbol() : this(new CorePictureFillSymbol())
        {
        }

        /// <summary>
        /// A null imageUri throws before any image or core object is built. The caller's Uri object
        /// is then stored, so the Uri property returns that same instance.
        /// </summary>
        public PictureFillSymbol(Uri imageUri):
            this(new RuntimeImage(imageUri ?? throw new ArgumentNullException(nameof(imageUri))))
        {
            _lazyUri = imageUri;
            _lazyUriInitialized = true;
        }

        public PictureFillSymbol(RuntimeImage image) : this(CreateCoreSymbolFromImage(image ?? throw new ArgumentNullException(nameof(image))))
        {
            //Set URI if it was set on the image 
            if (image.CoreLoadableImage != null && image.Source != null)
            {
                _lazyUri = image.Source;
                _lazyUriInitialized = true;
            }
        }

        private static CorePictureFillSymbol CreateCoreSymbolFromImage(RuntimeImage image)
        {
            // Uses the decoded core image when there is one. Without it, falls back to the
            // loadable image's URI, and the null-forgiving operator takes CoreLoadableImage to be
            // set whenever CoreImage is null.
            return image.CoreImage != null ? new CorePictureFillSymbol(image.CoreImage) : new CorePictureFillSymbol(image.CoreLoadableImage!.URI);
        }

        public static async Task<PictureFillSymbol> CreateAsync(Stream imageStream)
        {
            if (imageStream == null)
                throw new ArgumentNullException(nameof(imageStream));

            // ConfigureAwait(false) lets the rest of the method run off the caller's
            // synchronization context.
            var image = await RuntimeImage.FromStreamAsync(imageStream).ConfigureAwait(false);
            var coreImage = image?.CoreImage; 

            // A null image, or one with no decoded core image, ends in ArgumentException instead
            // of a symbol with no picture.
            if(coreImage == null)
                throw new ArgumentException("Failed to load the image.");

            return new PictureFillSymbol(new CorePictureFillSymbol(coreImage)); 
        }
       
        public MultilayerPolygonSymbol ToMultilayerSymbol()
        {
            // Wraps the result of the core conversion as a polygon multilayer symbol. The
            // null-forgiving operator treats that result as never null.
            return MultilayerPolygonSymbol.CreateFromCore(CorePictureFillSymbol.ToMultilayerSymbol())!;
        }
       
        internal Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        private void OnImageLoaded()
        {
            // Called from both the LoadEnded handler and the constructor.
            OnPropertyChanged(nameof(Uri));
            OnPropertyChanged(nameof(Width));
            OnPropertyChanged(nameof(Height));   
        }

        public double Opacity
        {
            get
            {
                return CorePictureFillSymbol.Opacity;
            }
            set
            {
                // Opacity, Width and Height are narrowed to float. Angle, the offsets and the
                // scales go to the core as double with no cast.
                CorePictureFillSymbol.Opacity = (float)value;
                OnPropertyChanged(); 
            }
        }

        public double Width
        {
            get
            {
                return CorePictureFillSymbol.Width;
            }
            set
            {
                CorePictureFillSymbol.Width = (float)value;
                OnPropertyChanged(); 
            }
        }

        public double Height
        {
            get
            {
                return CorePictureFillSymbol.Height;
            }
            set
            {
                CorePictureFillSymbol.Height = (float)value;
                OnPropertyChanged(); 
            }
        }

        public double Angle
        {
            get
            {
                return CorePictureFillSymbol.Angle;
            }
            set
            {
                CorePictureFillSymbol.Angle = value;
                OnPropertyChanged(); 
            }
        }

        public double OffsetX
        {
            get
            {
                return CorePictureFillSymbol.OffsetX;
            }
            set
            {
                CorePictureFillSymbol.OffsetX = value;
                OnPropertyChanged(); 
            }
        }

        public double OffsetY
        {
            get
            {
                return CorePictureFillSymbol.OffsetY;
            }
            set
            {
                CorePictureFillSymbol.OffsetY = value;
                OnPropertyChanged(); 
            }
        }

        public double ScaleX
        {
            get
            {
                return CorePictureFillSymbol.ScaleX;
            }
            set
            {
                CorePictureFillSymbol.ScaleX = value;
                OnPropertyChanged(); 
            }
        }

        public double ScaleY
        {
            get
            {
                return CorePictureFillSymbol.ScaleY;
            }
            set
            {
                CorePictureFillSymbol.ScaleY = value;
                OnPropertyChanged(); 
            }
        }
        
        public Uri? Uri
        {
            get
            {
                // If the URL was never given to a constructor or setter, it is read from the core
                // URL on first access, as a relative or absolute Uri.
                return RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CorePictureFillSymbol,
                    static c => c.URL.AsRelativeOrAbsoluteUri(false)!);
            }
            [Obsolete("Set the URI source using the constructor")]
            [param: DisallowNull]
            set {
                // The core write and the cache update share the lock, so readers see a matching
                // pair.
                lock(_thisLock)
                {
                    var coreSymbol = CorePictureFillSymbol;
                    string? uriString = value?.OriginalString;
                    // Null is rejected at run time as well as being flagged to the compiler by
                    // DisallowNull. OriginalString keeps the text as the caller wrote it, so a
                    // relative URI stays relative.
                    if (uriString == null)
                    {
                        throw new ArgumentNullException(nameof(value), "Cannot set Uri to null.");
                    }
                    coreSymbol.URL = uriString;
                    _lazyUri = value;
                    _lazyUriInitialized = true;
                }
                // Raised only after the lock has been released.
                OnPropertyChanged();
            } 
        }

        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(drawing.Color backgroundColor, float scaleFactor)
        {
            // Only NotLoaded starts a load; any other status goes straight on to the base swatch.
            if (_loadHandler.LoadStatus == LoadStatus.NotLoaded)
                await LoadAsync().ConfigureAwait(false);
            return await base.CreateSwatchAsyncInternal(backgroundColor, scaleFactor);
        }

        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, drawing.Color backgroundColor, Geometry.Geometry geometry)
        {
            // Follows the same load-first rule as the scale-factor overload.
            if (_loadHandler.LoadStatus == LoadStatus.NotLoaded)
                await LoadAsync().ConfigureAwait(false); 

            return await base.CreateSwatchAsyncInternal(widthPixels, heightPixels, dpi, backgroundColor, geometry);
        }

        internal override async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, drawing.Color backgroundColor)
        {
            // Follows the same load-first rule as the other overloads.
            if (_loadHandler.LoadStatus == LoadStatus.NotLoaded)
                await LoadAsync().ConfigureAwait(false); 

            return await base.CreateSwatchAsyncInternal(widthPixels, heightPixels, dpi, backgroundColor);
        }
    }
}
