using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Provides a dictionary of symbol objects with which you can build your own custom
    /// symbol selection user interface for any style in the dictionary.
    /// </summary>
    public class SymbolStyle
    {
        /// <summary>
        /// The native style. Location, name, search and symbol lookup all forward to it.
        /// </summary>
        private readonly CoreSymbolStyle _coreReference;
        /// <summary>
        /// Ties core loading to this wrapper. LoadAsync relies on it being set in the core
        /// constructor, which every other constructor chains to.
        /// </summary>
        private LoadableObjectHandler<CoreSymbolStyle>? _loadHandler;

        /// <summary>
        /// Gets the underlying core SymbolStyle instance.
        /// </summary>
        internal CoreSymbolStyle CoreSymbolStyle => _coreReference;

        /// <summary>
        /// Lock object passed to RuntimeLazy.Get for the Uri, Portal and PortalItem caches.
        /// </summary>
        private protected readonly object _thisLock = new object();

        /// <summary>
        /// Core constructor.
        /// </summary>
        internal SymbolStyle(CoreSymbolStyle style)
        {
            _coreReference = style;
            _loadHandler = new LoadableObjectHandler<CoreSymbolStyle>(style, this);
        }

        /// <summary>
        /// Creates a SymbolStyle for a source specified by a symbol style file location.
        /// </summary>
        private SymbolStyle(string styleLocation)
            : this(new CoreSymbolStyle(styleLocation))
        {
        }

        /// <summary>
        /// Creates a SymbolStyle for a source specified by a portal resource.
        /// </summary>
        private SymbolStyle(PortalItem portalItem)
            : this(new CoreSymbolStyle(portalItem.CorePortalItem))
        {
            // Seeded with the caller's portal item and flagged as initialized for the PortalItem
            // getter.
            _lazyPortalItem = portalItem;
            _lazyPortalItemInitialized = true;
        }

        /// <summary>
        /// Creates a SymbolStyle from a portal by its name.
        /// </summary>
        private SymbolStyle(string styleName, ArcGISPortal? portal)
            : this(new CoreSymbolStyle(styleName, portal?.CorePortal))
        {
            // Seeded with the caller's portal, even when it is null, and flagged as initialized
            // for the Portal getter.
            _lazyPortal = portal;
            _lazyPortalInitialized = true;
        }

        [return: NotNullIfNotNull("coreSymbolStyle")]
        internal static SymbolStyle? CreateFromCore(CoreSymbolStyle? coreSymbolStyle)
        {
            if (coreSymbolStyle == null)
            {
                return null;
            }

            return new SymbolStyle(coreSymbolStyle);
        }

        internal Task LoadAsync()
        {
            // The null-forgiving operator holds because the only constructor that assigns fields
            // always creates the handler.
            return _loadHandler!.LoadAsync();
        }

#pragma warning disable S2325

        /// <summary>
        /// Creates a SymbolStyle for a source specified by a symbol style file location.
        /// </summary>
        public static async Task<SymbolStyle> OpenAsync(string styleLocation)
        {
            // Every OpenAsync constructs the style and then awaits loading before returning it. A
            // load failure reaches the caller as an exception, and no unloaded style is handed
            // out.
            SymbolStyle dictionary = new SymbolStyle(styleLocation);
            await dictionary.LoadAsync().ConfigureAwait(false);
            return dictionary;
        }

        /// <summary>
        /// Creates a SymbolStyle for a source specified by a portal item.
        /// </summary>
        public static async Task<SymbolStyle> OpenAsync(PortalItem portalItem)
        {
            // Null is rejected here because the constructor dereferences
            // portalItem.CorePortalItem.
            SymbolStyle dictionary = new SymbolStyle(portalItem ?? throw new ArgumentNullException(nameof(portalItem)));
            await dictionary.LoadAsync().ConfigureAwait(false);
            return dictionary;
        }

        /// <summary>
        /// Creates a SymbolStyle from a portal by its name.
        /// </summary>
        public static async Task<SymbolStyle> OpenAsync(string styleName, ArcGISPortal? portal)
        {
            // The style name is required, but the portal may be null and is passed to the core as
            // null.
            SymbolStyle dictionary = new SymbolStyle(styleName ?? throw new ArgumentNullException(nameof(styleName)), portal);
            await dictionary.LoadAsync().ConfigureAwait(false);
            return dictionary;
        }

        /// <summary>
        /// Creates a SymbolStyle for a source specified by a .stylx file URL.
        /// </summary>
        /// <remarks>
        /// This method supports URIs with schemes of <c>http://</c>, <c>https://</c>, or <c>file://</c>.
        /// </remarks>
        public static async Task<SymbolStyle> OpenAsync(Uri source)
        {
            // OriginalString keeps the URI text exactly as the caller gave it, and it also works
            // for relative URIs. A null source throws before any core call.
            string urlString = source?.OriginalString ?? throw new ArgumentNullException(nameof(source));
            var coreDictionary = CoreSymbolStyle.CreateSymbolStyleFromURL(urlString);
            SymbolStyle dictionary = new SymbolStyle(coreDictionary);
            await dictionary.LoadAsync().ConfigureAwait(false);
            return dictionary;
        }

#pragma warning restore S2325

        /// <summary>
        /// Gets the location of the SymbolStyle source.
        /// </summary>
        public string StyleLocation => _coreReference.StyleLocation;

        /// <summary>
        /// Gets a value indicating the name of the SymbolStyle within an on-disk collection (such as style file).
        /// </summary>
        public string StyleName => _coreReference.StyleName;

        /// <summary>
        /// Cached on first read under _thisLock. The flag separates a cached null from a value not
        /// yet read.
        /// </summary>
        private Uri? _lazyUri;
        private bool _lazyUriInitialized = false;
        /// <summary>
        /// Gets the URI used to create the SymbolStyle.
        /// </summary>
        public Uri? Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreSymbolStyle,
            c => c.URL.AsRelativeOrAbsoluteUri());

        private ArcGISPortal? _lazyPortal;
        private bool _lazyPortalInitialized = false;
        /// <summary>
        /// Gets the portal to which available style items belong.
        /// </summary>
        public ArcGISPortal? Portal => RuntimeLazy.Get(ref _lazyPortal, ref _lazyPortalInitialized, _thisLock, _coreReference,
            c => ArcGISPortal.CreateFromCore(c.Portal));

        private PortalItem? _lazyPortalItem;
        private bool _lazyPortalItemInitialized = false;
        /// <summary>
        /// Gets the WebStyle portal item. This property returns null for local styles.
        /// </summary>
        public PortalItem? PortalItem => RuntimeLazy.Get(ref _lazyPortalItem, ref _lazyPortalItemInitialized, _thisLock, _coreReference,
            c => PortalItem.CreateFromCore(c.PortalItem));

        /// <summary>
        /// Gets the default search parameters for this style.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The returned parameters can be further refined by the user before passing them to
        /// <see cref="SearchSymbolsAsync(SymbolStyleSearchParameters)"/> to find symbols within a <see cref="SymbolStyle"/>.
        /// </para>
        /// <para>
        /// This API works for styles with version 3 or later, e.g. "3.0", "3.1", etc.
        /// </para>
        /// <para>This operation is asynchronous.</para>
        /// </remarks>
        /// <returns>An asynchronous task with the <see cref="SymbolStyleSearchParameters"/>.</returns>
        public Task<SymbolStyleSearchParameters> GetDefaultSearchParametersAsync()
        {
            // Parameters come from the core style. Callers may adjust them before passing them to
            // SearchSymbolsAsync.
            return _coreReference.GetDefaultSearchParametersAsync().AsTask<SymbolStyleSearchParameters>();
        }

        /// <summary>
        /// Performs a search for symbols matching the specified criteria.
        /// </summary>
        /// <remarks>
        /// This API works for styles with version 3 or later, e.g. "3.0", "3.1", etc.
        /// </remarks>
        /// <param name="searchParameters">The search parameters.</param>
        /// <returns>An asynchronous task with the <see cref="SymbolStyleSearchResult"/> list.</returns>
        public Task<IList<SymbolStyleSearchResult>> SearchSymbolsAsync(SymbolStyleSearchParameters searchParameters)
        {
            // Rejected here, because the core parameters are read from this argument on the next
            // line.
            if (searchParameters == null)
            {
                throw new ArgumentNullException(nameof(searchParameters));
            }

            return _coreReference.SearchSymbolsAsync(searchParameters.CoreSymbolStyleSearchParameters).AsTask<IList<SymbolStyleSearchResult>>();
        }

        /// <summary>
        /// Gets a symbol by key in style.
        /// </summary>
        /// <remarks>
        /// <para>Key could be a symbol's name or category name.</para>
        /// <para>This operation is asynchronous.</para>
        /// </remarks>
        /// <param name="keys">Keys are used to define the target symbol hierarchy in searching. For example,
        /// if one would like to find 'amusement-park' in COMMUNITY_ACTIVITIES collection in Esri2DPointSymbolsStyle,
        /// the provided key would look like { 'COMMUNITY_ACTIVITIES', 'amusement-park' }</param>
        public Task<Symbol> GetSymbolAsync(IEnumerable<string> keys)
        {
            // A null keys argument throws at once. The keys are passed in the caller's order,
            // category first and then symbol name, as the parameter doc shows.
            if (keys == null)
            {
                throw new ArgumentNullException(nameof(keys));
            }

            return CoreSymbolStyle.GetSymbolAsync(keys.AsCoreVectorString()).AsTask<Symbol>();
        }
    }
}
