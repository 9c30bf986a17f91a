using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreBasemap = RuntimeCoreNet.GeneratedWrappers.CoreBasemap;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A <see cref="Basemap" /> is composed of <see cref="BaseLayers">base layers</see> and <see cref="ReferenceLayers">reference layers</see>.
    /// </summary>
    /// <remarks>
    /// <para>The basemap can be added to any <see cref="Map">Map</see> using the <see cref="Map.Basemap">Basemap</see> property.</para>
    /// <para>
    /// If reference layers is empty then <see cref="BaseLayers">the base layers</see> will be added to <see cref="Map.Layers">the map layers</see> else if reference layers is non empty then below happens:
    /// (i) <see cref="ReferenceLayers">the reference layers</see> will be added to <see cref="Map.Layers">the map layers</see>, and (ii) <see cref="BaseLayers">the base layers</see> layers will be added to <see cref="LayerList.BasemapBaseLayers">the basemap base layers</see>.
    /// According to the layer order from top to bottom, the <see cref="LayerList.BasemapBaseLayers">the basemap base layers</see> colleciton will always beneath <see cref="Map.Layers">the map collection</see>.
    /// </para>
    /// </remarks>
    /// <seealso cref="BasemapGallery"/>
    [ContentProperty(nameof(BaseLayers))]
    public partial class Basemap : INotifyPropertyChanged, ICoreInstanceOwner, IApiKeyResource, ILoadable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when the load status of the object changes.
        /// </summary>
        public event EventHandler<LoadStatusEventArgs> LoadStatusChanged;

        private readonly CoreBasemap _coreReference;
        private readonly object _thisLock = new object();

        private readonly LoadableObjectHandler<CoreBasemap> _loadHandler;
        private SynchronizationContext _context;
        private LayerCollection _baseLayers;
        private LayerCollection _referenceLayers;
        private Item _item;
        private bool _itemInitialized;
        private Uri _uri;
        private bool _uriInitialized;
        internal CoreBasemap CoreBasemap => _coreReference;

        private Basemap(CoreBasemap coreBasemap, SynchronizationContext context = null, bool suppressEvents = false)
        {
            // The wrapper's events are posted to this context. The order is the explicit argument,
            // then the caller's current context, then EventHelper.NoSyncContext, so _context is
            // never null.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _coreReference = coreBasemap;
            // Registers this wrapper as the owner of the core basemap. CreateFromCore goes through
            // CreateInstanceOwner for the same core object.
            _coreReference.SetInstanceOwner(this);

            // The layer collections must exist before InitLoadable runs, because InitLoadable can
            // call OnBasemapLoaded at once, and that method writes SuppressEvents on both
            // collections.
            _baseLayers = new LayerCollection(coreBasemap.BaseLayers, _context);
            _referenceLayers = new LayerCollection(coreBasemap.ReferenceLayers, _context);

            _loadHandler = InitLoadable();

            // Only the style constructor passes true. Collection events then stay muted until
            // OnBasemapLoaded clears both flags when a load ends.
            if (suppressEvents)
            {
                _baseLayers.SuppressEvents = true;
                _referenceLayers.SuppressEvents = true;
            }
        }

        /// <summary>
        /// Runs when loading ends, whether it succeeds or fails. On success it raises Loaded first
        /// and the property notifications after. The lock covers only the collection of names, so
        /// no event is raised while it is held.
        /// </summary>
        private void OnBasemapLoaded()
        {
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded)
            {
                var names = new List<string>();
                lock (_thisLock)
                {
                    // A basemap created from an item or a uri reports Name as changed once it has
                    // loaded.
                    if (_item != null || _uri != null)
                    {
                        names.Add(nameof(Name));
                    }

                    // Clearing the flag makes the next Item read ask the core again. A uri-based
                    // basemap then does not keep an Item cached as null before the load.
                    if (_item == null && _uri != null)
                    {
                        _itemInitialized = false;
                        names.Add(nameof(Item));
                    }
                }

                // Loaded is invoked directly on the thread that ended the load, not posted through
                // _context.
                Loaded?.Invoke(this, EventArgs.Empty);

                if (names.Any())
                {
                    OnPropertyChangedSyncContext(names);
                }
            }
            else
            {
                Loaded?.Invoke(this, EventArgs.Empty);
            }

            // This runs on both outcomes, so a failed load also turns collection events back on.
            _baseLayers.SuppressEvents = false;
            _referenceLayers.SuppressEvents = false;
        }

        [return: NotNullIfNotNull("coreBasemap")]
        internal static Basemap CreateFromCore(CoreBasemap coreBasemap, SynchronizationContext context)
        {
            // A null core gives a null result, as NotNullIfNotNull declares.
            return coreBasemap?.CreateInstanceOwner(c => new Basemap(c, context));
        }

        /// <summary>
        /// Constructs and empty basemap.
        /// </summary>
        /// <summary>
        /// Creates a basemap from the URI of a web map or basemap item; it loads on first use.
        /// </summary>
        public Basemap(Uri uri) : this(new CoreBasemap((uri ?? throw new ArgumentNullException(nameof(uri))).OriginalString), null)
        {
        }

        public Basemap() : this(new CoreBasemap(), null)
        {
        }

        /// <summary>
        /// Constructs a basemap that contains a base layer and empty reference layer.
        /// </summary>
        /// <param name="baseLayer">Base layer that will be used in the basemap.</param>
        public Basemap(Layer baseLayer) : this(new CoreBasemap(), null)
        {
            // This constructor rejects a null layer. The enumerable constructor below skips null
            // entries silently instead.
            if (baseLayer == null)
                throw new ArgumentNullException(nameof(baseLayer));

            BaseLayers.Add(baseLayer);
        }

        /// <summary>
        /// Creates a basemap from a collection of base layers and reference layers.
        /// </summary>
        /// <param name="baseLayers">A collection of base layers.</param>
        /// <param name="referencelayers">A collection of reference layers.</param>
        public Basemap(IEnumerable<Layer> baseLayers, IEnumerable<Layer> referencelayers = null) : this(new CoreBasemap(), null)
        {
            // Either argument may be null. Null entries are dropped and the rest keep their order.
            if (baseLayers != null)
            {
                foreach (var b in baseLayers)
                {
                    if (b != null)
                        BaseLayers.Add(b);
                }
            }

            if (referencelayers != null)
            {
                foreach (var r in referencelayers)
                {
                    if (r != null)
                        ReferenceLayers.Add(r);
                }
            }
        }

        /// <summary>
        /// Creates a basemap with pre-defined <see cref="Basemap.BaseLayers">base layers</see> and <see cref="Basemap.ReferenceLayers">reference layers</see> (such as OpenStreetMap).
        /// </summary>
        /// <param name="style">The <see cref="BasemapStyle">BasemapStyle</see> to base the basemap on.</param>
        public Basemap(BasemapStyle style) : this(new CoreBasemap((CoreBasemapStyle)style), null, true)
        {
        }

        /// <summary>
        /// Performs a download of a basemap using the provided uri and creates a basemap from it.
        /// The provided file is expected to be an ArcGIS basemap json file or any portal item that represents ArcGIS basemap.
        /// Creating a basemap that way, the <see cref="Uri"/> property will be set.
        /// </summary>
        /// <param name="uri">Uri containing the basemap. Can be a local file or a remote URI.</param>
        public static async Task<Basemap> LoadFromUriAsync(Uri uri)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));

            // The basemap is returned only after LoadAsync completes. ConfigureAwait(false) means
            // the continuation does not return to the caller's context.
            var basemap = new Basemap(uri);
            await basemap.LoadAsync().ConfigureAwait(false);
            return basemap;
        }

        /// <summary>
        /// Gets or sets the base layers that comprise the basemap.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The displayed content of the Basemap is made up of the BaseLayers and ReferenceLayers collections.
        /// </para>
        /// <para>
        /// Each LayerCollection is an <see cref="LayerCollection">ILayer Collection</see>. This means that you can add and remove Layers
        /// from each collection to construct different basemap compositions. If a BasemapLayer is removed from a collection,
        /// only that Layer will be removed from the overall Basemap.
        /// </para>
        /// <para>
        /// These properties thus give you complete flexibility in defining the content in a Basemap while grouping basemap contents
        /// into two categories like street reference layers, street labels, reference layers and labels.
        /// </para>
        /// </remarks>
        public LayerCollection BaseLayers
        {
            get => _baseLayers;
            set
            {
                // The core is updated first, so a null value throws before either side changes and
                // the wrapper and core stay paired.
                _coreReference.BaseLayers = value?.CoreReference ?? throw new ArgumentNullException(nameof(value));
                _baseLayers = value;
                OnPropertyChangedSyncContext(nameof(BaseLayers));
            }
        }

        /// <summary>
        /// Gets or sets the reference layers that comprise the basemap.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The displayed content of the Basemap is made up of the BaseLayers and ReferenceLayers collections.
        /// </para>
        /// <para>
        /// Each LayerCollection is an <see cref="LayerCollection">ILayer Collection</see>. This means that you can add and remove Layers
        /// from each collection to construct different basemap compositions. If a BasemapLayer is removed from a collection,
        /// only that Layer will be removed from the overall Basemap.
        /// </para>
        /// <para>
        /// These properties thus give you complete flexibility in defining the content in a Basemap while grouping basemap contents
        /// into two categories like street reference layers, street labels, reference layers and labels.
        /// </para>
        /// </remarks>
        public LayerCollection ReferenceLayers
        {
            get => _referenceLayers;
            set
            {
                // Same rule as BaseLayers: the core is updated first, and null throws before
                // anything changes.
                _coreReference.ReferenceLayers = value?.CoreReference ?? throw new ArgumentNullException(nameof(value));
                _referenceLayers = value;
                OnPropertyChangedSyncContext(nameof(ReferenceLayers));
            }
        }

        /// <summary>
        /// Gets or sets the Basemap name.
        /// </summary>
        public string Name
        {
            get => _coreReference.Name;
            set
            {
                _coreReference.Name = value;
                OnPropertyChangedSyncContext(nameof(Name));
            }
        }

        /// <summary>
        /// Gets a reference to the <see cref="Portal.Item" /> that this Basemap is based on.
        /// </summary>
        /// <remarks>
        /// This property is <c>null</c> unless the Basemap was constructed using a Portal <see cref="Item" />.
        /// </remarks>
        public Item Item => RuntimeLazy.Get(ref _item, ref _itemInitialized, _thisLock, CoreBasemap, c => Item.CreateFromCore(c.Item));

        /// <summary>
        /// The Uri location of the basemap.
        /// </summary>
        public Uri Uri => RuntimeLazy.Get(ref _uri, ref _uriInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri());

        /// <summary>
        /// Gets or sets the API Key to be passed to network request that require an API Key to be provided.
        /// This property is an override to a global API Key set in <see cref="ArcGISRuntimeEnvironment.ApiKey"/>.
        /// </summary>
        public string ApiKey
        {
            get => _coreReference.APIKey;

            set
            {
                // Null is stored as an empty string, so setting null reads back as the empty
                // string from the core.
                _coreReference.APIKey = value ?? string.Empty;
                OnPropertyChangedSyncContext(nameof(ApiKey));
            }
        }

        /// <summary>
        /// Create a <see cref="Basemap">Basemap </see> from a JSON string.
        /// </summary>
        /// <param name="json"> JSON string representing a basemap.</param>
        /// <returns>Basemap </returns>
        public static Basemap FromJson([StringSyntax("Json")] string json)
        {
            if (json == null) throw new ArgumentNullException(nameof(json));

            // Passing a null context means the new wrapper takes the caller's current
            // SynchronizationContext, or NoSyncContext if there is none.
            return CreateFromCore(CoreBasemap.FromJSON(json), null);
        }

        /// <summary>
        /// Converts the basemap to JSON.
        /// </summary>
        /// <returns>JSON string.</returns>
        public string ToJson()
        {
            return _coreReference.ToJSON();
        }

        /// <summary>
        /// Make a copy of a basemap.
        /// </summary>
        public Basemap Clone()
        {
            // The copy takes the caller's current context, not this basemap's _context, and its
            // collection events are not suppressed.
            return new Basemap(_coreReference.Clone());
        }

        private void OnPropertyChangedSyncContext([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills the name when it is omitted. An explicit null throws.
            EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyName ?? throw new ArgumentNullException(nameof(propertyName)));
        }

        private void OnPropertyChangedSyncContext(IEnumerable<string> propertyNames)
        {
            EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyNames);
        }

        private LoadableObjectHandler<CoreBasemap> InitLoadable()
        {
            var tmp = new LoadableObjectHandler<CoreBasemap>(_coreReference, this);
            // The handlers are attached only while the core is not yet Loaded. A basemap wrapped
            // around an already loaded core never raises Loaded or LoadStatusChanged through them.
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                tmp.LoadEnded += (s, e) => { OnBasemapLoaded(); };
                tmp.LoadStatusChanged += (s, e) => { OnLoadStatusChanged(e); };
            }

            // When no LoadEnded will arrive for an already loaded core, this call brings Loaded
            // and the name notifications about once. For FailedToLoad both paths apply: it runs
            // now, and again when a later load or retry ends.
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded ||
                _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                OnBasemapLoaded();
            }

            return tmp;
        }

        /// <summary>
        /// Triggers for Load Request statuses
        /// </summary>
        private void OnLoadStatusChanged(LoadStatusEventArgs args)
        {
            // LoadStatusChanged is raised directly, while the PropertyChanged notification is
            // posted through _context.
            LoadStatusChanged?.Invoke(this, args);
            OnPropertyChangedSyncContext(nameof(LoadStatus));
            // LoadError is announced only when the status enters or leaves FailedToLoad, for
            // example Loading to FailedToLoad, or FailedToLoad to Loading on retry.
            if (args.OldStatus == LoadStatus.FailedToLoad || args.Status == LoadStatus.FailedToLoad)
                OnPropertyChangedSyncContext(nameof(LoadError));
        }

        /// <summary>
        /// Loads the Basemap.
        /// </summary>
        public Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>
        /// Attempts to re-load the Basemap.
        /// </summary>
        public Task RetryLoadAsync()
        {
            return _loadHandler.RetryLoadAsync();
        }

        /// <summary>
        /// Cancels the Basemap loading process.
        /// </summary>
        public void CancelLoad()
        {
            _loadHandler.CancelLoad();
        }

        /// <summary>
        /// The current status of the load request.
        /// </summary>
        public LoadStatus LoadStatus
        {
            get { return _loadHandler.LoadStatus; }
        }

        /// <summary>
        /// The error when the basemap fails to load
        /// </summary>
        public System.Exception LoadError
        {
            get
            {
                return _loadHandler.LoadError;
            }
        }

        public event EventHandler<EventArgs> Loaded;

    }
}
