using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A 3D model or an SVG file for 3D rendering in a scene.
    /// </summary>
    /// <remarks>
    /// This class operates on the rules of a <see cref="MarkerSceneSymbol"/> and has properties that are scalable, called from the parent class.
    /// </remarks>
    /// <since>200.0</since>
    public sealed class ModelSceneSymbol : MarkerSceneSymbol
    {
        /// <summary>
        /// Drives loading of the native model and reports when loading ends.
        /// </summary>
        private readonly LoadableObjectHandler<CoreModelSceneSymbol> _loadHandler;
        /// <summary>
        /// Holds the Uri as the caller passed it, so Uri returns the original instead of a form
        /// rebuilt from the native path.
        /// </summary>
        private Uri? _lazyUri;
        private bool _lazyUriInitialized;

        internal CoreModelSceneSymbol CoreModelSceneSymbol => (CoreModelSceneSymbol)CoreSymbol;

        /// <summary>
        /// Separate from the base classes' locks; it guards only the lazy Uri cache.
        /// </summary>
        private readonly object _thisLock = new object();

        private ModelSceneSymbol(CoreModelSceneSymbol symbol) : base(symbol)
        {
            // The handler is set up before subscribing so LoadEnded can be wired to it.
            _loadHandler = new LoadableObjectHandler<CoreModelSceneSymbol>(symbol, this);
            // Loading fills in size, orientation and units from the model, so bindings must
            // re-read those values once it ends.
            _loadHandler.LoadEnded += (s, e) => OnSymbolLoaded();
            // A native symbol that is already loaded will not raise LoadEnded again, so the
            // refresh is raised here.
            if (CoreModelSceneSymbol.LoadStatus == CoreLoadStatus.Loaded)
            {
                OnSymbolLoaded();
            }
        }

        private Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Raises change notices for every property whose value can come from the loaded model.
        /// </summary>
        private void OnSymbolLoaded()
        {
            OnPropertyChanged(nameof(AnchorPosition));
            OnPropertyChanged(nameof(Color));
            OnPropertyChanged(nameof(Depth));
            OnPropertyChanged(nameof(Heading));
            OnPropertyChanged(nameof(Height));
            OnPropertyChanged(nameof(Pitch));
            OnPropertyChanged(nameof(Roll));
            OnPropertyChanged(nameof(Width));
            OnPropertyChanged(nameof(SymbolSizeUnits));
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("symbol")]
        internal static new ModelSceneSymbol? CreateFromCore(CoreModelSceneSymbol? symbol)
        {
            // Reuses any managed owner of this native symbol so one native model has a single
            // wrapper and a single load handler.
            return symbol?.CreateInstanceOwner(c => new ModelSceneSymbol((CoreModelSceneSymbol)c));
        }

        /// <summary>
        /// Constructs a new model marker symbol from a specified uri (to either a 3dModel or SVG file)
        /// </summary>
        /// <param name="modelSource">A <see cref="Uri"/> representing the source of the model, defined as either an absolute path to a URL or a relative path to a URL. Can also be a file path.</param>
        ///<remarks>
        /// <para>
        /// The type of object to load is determined from the extension of the the file specified in the URI. In general models should use a 3DS file. SVG files should generally be used for 2D symbols which can be used in scenes where they are automatically oriented towards the camera.  This is especiallly useful for complex models, where a 2D symbol may be cheaper to display as it only involves a single flat image.
        /// </para><para>
        /// Once created, the width, height and depth properties are used to scale the model in each axis. If these are set, they override the default width/height/depth which are derived from the symbol's <see cref="SymbolSizeUnits"/> property. Note that heading, pitch and roll are always applied regardless of these properties being set.
        /// </para></remarks>
        /// <since>200.0</since>
        public static async Task<ModelSceneSymbol> CreateAsync(Uri modelSource)
        {
            // Validates the Uri and turns it into the path string the native constructor takes; a
            // null Uri throws here before anything is created.
            var spath = GetModelPath(modelSource);
            // The Uri is cached at creation so the Uri property returns exactly what the caller
            // passed.
            var modelMarkerSymbol = new ModelSceneSymbol(new CoreModelSceneSymbol(spath))
            {
                _lazyUri = modelSource,
                _lazyUriInitialized = true,
            };
            // The symbol is returned only after loading ends, so its size and orientation already
            // come from the model.
            await modelMarkerSymbol.LoadAsync().ConfigureAwait(false);
            return modelMarkerSymbol;
        }

        /// <summary>
        /// Constructs a new model marker symbol from a specified uri (to either a 3dModel or SVG file), with an absolute scale
        /// </summary>
        /// <param name="modelSource">A <see cref="Uri"/> representing the source of the model, defined as either an absolute path to a URL or a relative path to a URL. Can also be a file path.</param>
        /// <param name="scale">The symbol's scale.</param>
        ///<remarks>
        /// <para>
        /// The type of object to load is determined from the extension of the the file specified in the URI. In general models should use a 3DS file. SVG files should generally be used for 2D symbols which can be used in scenes where they are automatically oriented towards the camera.  This is especiallly useful for complex models, where a 2D symbol may be cheaper to display as it only involves a single flat image.
        /// </para><para>
        /// Once created, the width, height and depth properties are used to scale the model in each axis. If these are set, they override the default width/height/depth which are derived from the symbol's <see cref="SymbolSizeUnits"/> property. Note that heading, pitch and roll are always applied regardless of these properties being set.
        /// </para></remarks>
        /// <since>200.0</since>
        public static async Task<ModelSceneSymbol> CreateAsync(Uri modelSource, double scale)
        {
            var spath = GetModelPath(modelSource);
            // The native scale is a float, so the double scale is narrowed.
            var modelMarkerSymbol = new ModelSceneSymbol(new CoreModelSceneSymbol(spath, (float)scale))
            {
                _lazyUri = modelSource,
                _lazyUriInitialized = true,
            };
            await modelMarkerSymbol.LoadAsync().ConfigureAwait(false);
            return modelMarkerSymbol;
        }

        private static string GetModelPath(Uri modelSource)
        {
            if (modelSource is null) 
                throw new ArgumentNullException(nameof(modelSource));

            // Used unchanged for http(s) and other non-file schemes, and for relative paths that
            // are not local files.
            var path = modelSource.OriginalString;

            // Only file Uris are turned into local paths; other absolute schemes pass through as
            // written.
            if (modelSource.IsAbsoluteUri)
            {
                // Trying to deal with ResourceUri + AssemblyComponent is not supported on CoreModelSceneSymbol
                // this could throw for these other types
                if (modelSource.Scheme == Uri.UriSchemeFile)
                    path = modelSource.LocalPath;
            }
            else
            {
                // Accept relative file paths
                if (File.Exists(modelSource.OriginalString))
                {
                    // Relative strings that name an existing file are passed on as given and
                    // resolved against the working directory.
                    path = modelSource.OriginalString;
                }
            }

            return path;
        }

        /// <summary>
        /// The source URL for the model symbol (3D model or SVG).
        /// </summary>
        /// <since>200.0</since>
        public Uri? Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreModelSceneSymbol, c => c.URI.AsRelativeOrAbsoluteUri(false));

        /// <summary>
        /// The SymbolSizeUnits defines the unit used to set the overall size of the symbol.
        /// </summary>
        /// <since>200.0</since>
        public SymbolSizeUnits SymbolSizeUnits
        {
            // Read from the native symbol, so the value can change after load, as announced in
            // OnSymbolLoaded.
            get => (SymbolSizeUnits)CoreModelSceneSymbol.SymbolSizeUnits;
            set
            {
                CoreModelSceneSymbol.SymbolSizeUnits = (CoreSymbolSizeUnits)value;
                OnPropertyChanged();
            }
        }
    }
}
