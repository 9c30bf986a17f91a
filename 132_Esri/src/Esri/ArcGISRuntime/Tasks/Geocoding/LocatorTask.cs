using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Accesses an ArcGIS Geocoding service.
    /// </summary>
    public sealed partial class LocatorTask : ILoadable, IDisposable, IApiKeyResource
    {
        /// <summary>
        /// Every public member forwards to this core task; the wrapper holds no search state of its
        /// own apart from the lazily cached Uri and LocatorInfo.
        /// </summary>
        private readonly CoreLocatorTask _coreReference;
        private readonly object _thisLock = new object();
        private LoadableObjectHandler<CoreLocatorTask> _loadHandler;

        internal CoreLocatorTask CoreLocatorTask => _coreReference;

        private LocatorTask(CoreLocatorTask coreTask)
        {
            _coreReference = coreTask;
            // The load handler is built on the same core task, so load status and errors seen here
            // are those of the core object.
            _loadHandler = new LoadableObjectHandler<CoreLocatorTask>(coreTask, this);
            // Cached metadata must be reset whenever a load ends, because values read before
            // loading may differ from those the service reports afterwards.
            _loadHandler.LoadEnded += (s, e) => OnLoaded();
            _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
        }

        /// <summary>
        /// Creates a locator task for the geocoding service or locator file at <paramref name="uri"/>.
        /// </summary>
        public LocatorTask(Uri uri)
            : this(new CoreLocatorTask((uri ?? throw new ArgumentNullException(nameof(uri))).OriginalString))
        {
            _uri = uri;
            _uriInitialized = true;
        }

        private void OnLoaded()
        {
            // The lock is the same one RuntimeLazy uses, so a reader cannot see the cached value
            // cleared while the flag still says it is initialized.
            lock (_thisLock)
            {
                // Dropping the cache forces the next LocatorInfo read to build a fresh wrapper
                // from the loaded core task.
                _locatorInfo = null;
                _locatorInfoInitialized = false;

                // clear _uriInitialized flag to force re-query
                if (_uri == null) _uriInitialized = false;
            }

            // Raised outside the lock so handlers that read Uri or LocatorInfo can take the lock
            // again without deadlocking.
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns null only when given null, so callers holding a non-null core task need no null
        /// check on the result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreTask")]
        internal static LocatorTask? CreateFromCore(CoreLocatorTask? coreTask)
        {
            if (coreTask is null) return null;

            return new LocatorTask(coreTask);
        }

        /// <summary>
        /// Creates a locator task from the URI to a geocoding service.
        /// </summary>
        /// <param name="serviceUri">The URI of the geocoding service to access.</param>
        public static async Task<LocatorTask> CreateAsync(Uri serviceUri)
        {
            if (serviceUri is null)
            {
                throw new ArgumentNullException(nameof(serviceUri));
            }

            // The task is loaded before it is returned, so a load failure surfaces as an exception
            // from this await rather than as a LoadError on a returned object.
            var locatorTask = new LocatorTask(serviceUri);
            await locatorTask.LoadAsync().ConfigureAwait(false);

            return locatorTask;
        }

        // Holder for URI
        private Uri? _uri;
        private bool _uriInitialized;

        /// <summary>
        /// Gets the URI of the geocoding service.
        /// </summary>
        public Uri Uri => RuntimeLazy.Get(ref _uri, ref _uriInitialized, _thisLock, this, c =>
        {
            c.ThrowIfDisposed();
            // The core URI may be relative, so it is kept as a relative Uri instead of being
            // forced to absolute.
            return c.CoreLocatorTask.URI.AsRelativeOrAbsoluteUri();
        });

        // Holder for LocatorInfo
        private LocatorInfo? _locatorInfo;
        private bool _locatorInfoInitialized;

        /// <summary>
        /// Gets the metadata information provided by the locator service.
        /// </summary>
        public LocatorInfo LocatorInfo => RuntimeLazy.Get(ref _locatorInfo, ref _locatorInfoInitialized, _thisLock, this, c =>
        {
            c.ThrowIfDisposed();
            return LocatorInfo.CreateFromCore(c.CoreLocatorTask.LocatorInfo);
        });

        /// <summary>
        /// Gets or sets the API key for access to premium content on ArcGIS location service.
        /// </summary>
        public string? ApiKey
        {
            get => CoreLocatorTask.APIKey;
            // A null key is stored as an empty string, so after setting null the getter returns
            // the empty string.
            set => CoreLocatorTask.APIKey = value ?? string.Empty;
        }

        #region Geocode

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchText">Single-line address or place name.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(string searchText)
        {
                return GeocodeInternal(searchText, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchText">Single-line address or place name.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(string searchText, CancellationToken cancellationToken)
        {
            return GeocodeInternal(searchText, cancellationToken);
        }

        /// <summary>
        /// The text is passed through as given; any rules about null or empty text are applied by
        /// the core task.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(string searchText, CancellationToken cancellationToken)
        {
            // Checked before calling into the core, so a disposed task fails at once with
            // ObjectDisposedException instead of inside the native call.
            ThrowIfDisposed();

            // The token only stops the returned Task; it is applied after the core request has
            // already been started.
            return CoreLocatorTask.GeocodeAsync(searchText)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchText">Single-line address or place name.</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(string searchText, GeocodeParameters parameters)
        {
                return GeocodeInternal(searchText, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchText">Single-line address or place name.</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(string searchText, GeocodeParameters parameters, CancellationToken cancellationToken)
        {
            return GeocodeInternal(searchText, parameters, cancellationToken);
        }

        /// <summary>
        /// Null parameters are allowed here and passed to the core as null.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(string searchText, GeocodeParameters? parameters, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.GeocodeAsync(searchText, parameters?.CoreGeocodeParameters)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchValues">Dictionary of standard field type key and value pairs, such as Address or Place</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(Dictionary<string, string> searchValues)
        {
                return GeocodeInternal(searchValues, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchValues">Dictionary of standard field type key and value pairs, such as Address or Place</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(Dictionary<string, string> searchValues, CancellationToken cancellationToken)
        {
            return GeocodeInternal(searchValues, cancellationToken);
        }

        /// <summary>
        /// The dictionary is converted into a core dictionary when the call is made, so changing it
        /// afterwards does not affect this request.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(Dictionary<string, string>? searchValues, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.GeocodeAsync(searchValues?.ToCoreDictionary())
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchValues">Dictionary of standard field type key and value pairs, such as Address or Place</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(Dictionary<string, string> searchValues, GeocodeParameters parameters)
        {
                return GeocodeInternal(searchValues, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from an address or place name.
        /// </summary>
        /// <param name="searchValues">Dictionary of standard field type key and value pairs, such as Address or Place</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(Dictionary<string, string> searchValues, GeocodeParameters parameters, CancellationToken cancellationToken)
        {
            return GeocodeInternal(searchValues, parameters, cancellationToken);
        }

        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(Dictionary<string, string>? searchValues, GeocodeParameters? parameters, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.GeocodeAsync(searchValues?.ToCoreDictionary(), parameters?.CoreGeocodeParameters)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from a suggestion.
        /// </summary>
        /// <param name="suggestResult">The geocode suggestion to geocode.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(SuggestResult suggestResult)
        {
                return GeocodeInternal(suggestResult, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from a suggestion.
        /// </summary>
        /// <param name="suggestResult">The geocode suggestion to geocode.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(SuggestResult suggestResult, CancellationToken cancellationToken)
        {
            return GeocodeInternal(suggestResult, cancellationToken);
        }

        /// <summary>
        /// A null suggestion is passed on as null; no argument check is made at this level.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(SuggestResult? suggestResult, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.GeocodeAsync(suggestResult?.CoreSuggestResult)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from a suggestion.
        /// </summary>
        /// <param name="suggestResult">The geocode suggestion to geocode.</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(SuggestResult suggestResult, GeocodeParameters parameters)
        {
                return GeocodeInternal(suggestResult, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously geocodes (forward geocode) a location from a suggestion.
        /// </summary>
        /// <param name="suggestResult">The geocode suggestion to geocode.</param>
        /// <param name="parameters">Object that contains additional geocoding options.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> GeocodeAsync(SuggestResult suggestResult, GeocodeParameters parameters, CancellationToken cancellationToken)
        {
            return GeocodeInternal(suggestResult, parameters, cancellationToken);
        }

        private Task<IReadOnlyList<GeocodeResult>> GeocodeInternal(SuggestResult? suggestResult, GeocodeParameters? parameters, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.GeocodeAsync(suggestResult?.CoreSuggestResult, parameters?.CoreGeocodeParameters)
                .AsTask(cancellationToken);
        }
        #endregion Geocode

        #region ReverseGeocode

        /// <summary>
        /// Asynchronously reverse geocodes (determine the address for a given location) a map point.
        /// </summary>
        /// <param name="location">Location to be geocoded.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeAsync(MapPoint location)
        {
                return ReverseGeocodeInternal(location, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously reverse geocodes (determine the address for a given location) a map point.
        /// </summary>
        /// <param name="location">Location to be geocoded.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeAsync(MapPoint location, CancellationToken cancellationToken)
        {
            return ReverseGeocodeInternal(location, cancellationToken);
        }

        /// <summary>
        /// Reverse geocoding, unlike forward geocoding, rejects a null location here, before the
        /// disposed check.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeInternal(MapPoint? location, CancellationToken cancellationToken)
        {
            if (location is null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            ThrowIfDisposed();

            return CoreLocatorTask.ReverseGeocodeAsync(location.CorePoint)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously reverse geocodes (determine the address for a given location) a map point.
        /// </summary>
        /// <param name="location">Location to be geocoded.</param>
        /// <param name="parameters">Additional options (including the output spatial reference).</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeAsync(MapPoint location, ReverseGeocodeParameters parameters)
        {
                return ReverseGeocodeInternal(location, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously reverse geocodes (determine the address for a given location) a map point.
        /// </summary>
        /// <param name="location">Location to be geocoded.</param>
        /// <param name="parameters">Additional options (including the output spatial reference).</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of geocode matches.</returns>
        public Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeAsync(MapPoint location, ReverseGeocodeParameters parameters, CancellationToken cancellationToken)
        {
            return ReverseGeocodeInternal(location, parameters, cancellationToken);
        }

        /// <summary>
        /// Both the location and the parameters are required; the null checks run before the
        /// disposed check, so argument errors take priority.
        /// </summary>
        private Task<IReadOnlyList<GeocodeResult>> ReverseGeocodeInternal(MapPoint? location, ReverseGeocodeParameters? parameters, CancellationToken cancellationToken)
        {
            if (location is null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            if (parameters is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            ThrowIfDisposed();

            return CoreLocatorTask.ReverseGeocodeAsync(location.CorePoint, parameters.CoreReverseGeocodeParameters)
                .AsTask(cancellationToken);
        }
        #endregion ReverseGeocode

        #region Suggest

        /// <summary>
        /// Asynchronously gets suggestions for a geocode operation.
        /// </summary>
        /// <param name="searchText">The text entered by the user.</param>
        /// <returns>An enumerable collection of suggestions.</returns>
        public Task<IReadOnlyList<SuggestResult>> SuggestAsync(string searchText)
        {
                return SuggestInternal(searchText, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously gets suggestions for a geocode operation.
        /// </summary>
        /// <param name="searchText">The text entered by the user.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of suggestions.</returns>
        public Task<IReadOnlyList<SuggestResult>> SuggestAsync(string searchText, CancellationToken cancellationToken)
        {
            return SuggestInternal(searchText, cancellationToken);
        }

        private Task<IReadOnlyList<SuggestResult>> SuggestInternal(string searchText, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();

            return CoreLocatorTask.SuggestAsync(searchText)
                .AsTask(cancellationToken);
        }

        /// <summary>
        /// Asynchronously gets suggestions for a geocode operation.
        /// </summary>
        /// <param name="searchText">The text entered by the user.</param>
        /// <param name="parameters">Additional options when suggesting.</param>
        /// <returns>An enumerable collection of suggestions.</returns>
        public Task<IReadOnlyList<SuggestResult>> SuggestAsync(string searchText, SuggestParameters parameters)
        {
                return SuggestInternal(searchText, parameters, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously gets suggestions for a geocode operation.
        /// </summary>
        /// <param name="searchText">The text entered by the user.</param>
        /// <param name="parameters">Additional options when suggesting.</param>
        /// <param name="cancellationToken">Cancels the loading event when the task is allowed to run too long.</param>
        /// <returns>An enumerable collection of suggestions.</returns>
        public Task<IReadOnlyList<SuggestResult>> SuggestAsync(string searchText, SuggestParameters parameters, CancellationToken cancellationToken)
        {
            return SuggestInternal(searchText, parameters, cancellationToken);
        }

        /// <summary>
        /// Suggest parameters are required, while the search text is passed on without a check.
        /// </summary>
        private Task<IReadOnlyList<SuggestResult>> SuggestInternal(string searchText, SuggestParameters parameters, CancellationToken cancellationToken)
        {
            if (parameters is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            ThrowIfDisposed();

            return CoreLocatorTask.SuggestAsync(searchText, parameters.CoreSuggestParameters)
                .AsTask(cancellationToken);
        }
        #endregion Suggest

        #region ILoadable

        /// <summary>
        /// LoadAsync, CancelLoad and RetryLoadAsync all throw once the task is disposed; LoadError
        /// and LoadStatus can still be read afterwards.
        /// </summary>
        public Task LoadAsync()
        {
            ThrowIfDisposed();
            return _loadHandler.LoadAsync();
        }

        public void CancelLoad()
        {
            ThrowIfDisposed();
            _loadHandler.CancelLoad();
        }

        public Task RetryLoadAsync()
        {
            ThrowIfDisposed();
            return _loadHandler.RetryLoadAsync();
        }

        public Exception? LoadError => _loadHandler.LoadError;

        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        public event EventHandler<EventArgs>? Loaded;

        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            LoadStatusChanged?.Invoke(this, e);
        }

        #endregion ILoadable

        private void ThrowIfDisposed()
        {
            // Disposal is tracked only by the core object, so disposing the core task elsewhere
            // disposes this wrapper as well.
            if (_coreReference.IsDisposed)
            {
                throw new ObjectDisposedException(nameof(LocatorTask));
            }
        }

        /// <summary>
        /// Disposes the core task; later calls to any guarded member throw ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            _coreReference.Dispose();
        }
    }
}
