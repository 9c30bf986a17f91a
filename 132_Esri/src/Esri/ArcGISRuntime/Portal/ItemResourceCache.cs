using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Portal;

/// <summary>
/// Represents a local cache generated from portal items.
/// </summary>
/// <remarks>
/// <para><strong>Since:</strong> 200.4</para>
/// </remarks>
public sealed class ItemResourceCache : ILoadable
{
    private readonly CoreItemResourceCache _coreReference;
    internal CoreItemResourceCache CoreItemResourceCache => _coreReference;
    /// <summary>
    /// This lock only guards lazy initialization of Item.
    /// </summary>
    private readonly object _thisLock = new();

    private LoadableObjectHandler<CoreItemResourceCache> _loadHandler;

    private LocalItem? _lazyItem;
    private bool _lazyItemInitialized;

    private ItemResourceCache(CoreItemResourceCache coreItemResourceCache)
    {
        _coreReference = coreItemResourceCache;

        _loadHandler = new LoadableObjectHandler<CoreItemResourceCache>(_coreReference, this);

        // Handlers are attached only when the core is not yet loaded; a cache that starts out
        // loaded never raises LoadStatusChanged.
        if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
        {
            _loadHandler.LoadEnded += (s, e) => RaiseLoaded();
            _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
        }
        // A core already loaded or failed raises Loaded during construction, before any caller can
        // subscribe, so that event is not observed.
        if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
        {
            RaiseLoaded();
        }
    }

    /// <remarks>
    /// <para>Creates a new <see cref="ItemResourceCache"/>.</para>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    /// <param name="path">Path to resource cache location.</param>
    public ItemResourceCache(string path) : this(new CoreItemResourceCache(path ?? throw new ArgumentNullException(nameof(path))))
    {
    }
    /// <remarks>
    /// <para>Creates a new <see cref="ItemResourceCache"/>.</para>
    /// <para><strong>Since:</strong> 200.8</para>
    /// </remarks>
    /// <param name="path">Path to resource cache location.</param>
    /// <returns>When successful, the item resource cache.</returns>
    public static async Task<ItemResourceCache> CreateAsync(string path)
    {
        var cache = new ItemResourceCache(path);
        // A failed load still returns the cache, with LoadStatus set to FailedToLoad and the error
        // in LoadError.
        await cache.LoadAsync().ConfigureAwait(false);
        return cache;
    }

    [return: NotNullIfNotNull(nameof(coreItemResourceCache))]
    internal static ItemResourceCache? CreateFromCore(CoreItemResourceCache? coreItemResourceCache)
    {
        // Each call wraps a core object in a new instance, so one core cache can have several
        // wrappers.
        if (coreItemResourceCache == null)
            return null;

        return new ItemResourceCache(coreItemResourceCache);
    }

    /// <remarks>
    /// <para>Gets the path of the resource cache.</para>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public string Path => _coreReference.Path;

    /// <remarks>
    /// <para>Gets the local item the resource cache was created from.</para>
    /// <para>This will be null until the <see cref="ItemResourceCache"/> is loaded.</para>
    /// <para><strong>Since:</strong> 200.5</para>
    /// </remarks>
    public LocalItem? Item => this.LoadStatus != LoadStatus.Loaded ? null : RuntimeLazy.Get(ref _lazyItem, ref _lazyItemInitialized, _thisLock, _coreReference, c => LocalItem.CreateFromCore(c.Item));

    /// <summary>
    /// Cancels an in-progress load of the item resource cache and sets <see cref="LoadStatus"/> to <see cref="LoadStatus.NotLoaded">NotLoaded</see>.
    /// </summary>
    /// <remarks>
    /// <para>If there is no on-going load, this method does nothing.</para>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public void CancelLoad() => _loadHandler.CancelLoad();

    /// <summary>Loads the item resource cache asynchronously.</summary>
    /// <remarks>
    /// <para>When <see cref="LoadStatus"/> is <see cref="LoadStatus.NotLoaded">NotLoaded</see> or <see cref="LoadStatus.FailedToLoad">FailedToLoad</see>,
    /// <see cref="LoadAsync"/> changes the <see cref="LoadStatus"/> to <see cref="LoadStatus.Loading">Loading</see>. When loading completes successfully,
    /// <see cref="LoadAsync"/> changes the <see cref="LoadStatus"/> to <see cref="LoadStatus.Loaded">Loaded</see> and the
    /// <see cref="Loaded">Loaded</see> event is raised. If <see cref="CancelLoad"/> is invoked before the load completes, the <see cref="LoadAsync"/> method
    /// changes the <see cref="LoadStatus"/> to <see cref="LoadStatus.NotLoaded">NotLoaded</see>. If loading fails, <see cref="LoadStatus"/> changes to
    /// <see cref="LoadStatus.FailedToLoad">FailedToLoad</see> and the Loaded event is raised.</para>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public Task LoadAsync() => _loadHandler.LoadAsync();

    /// <summary>
    /// Attempts to re-load the item resource cache asynchronously.
    /// </summary>
    /// <remarks>
    /// <para>When a load operation fails, calls to <see cref="LoadAsync"/> will continue to return the original <see cref="Task"/> instance. Call this method to construct and return a new <see cref="Task"/> to attempt to load.</para>
    /// <para><strong>Since:</strong> 200.5</para>
    /// </remarks>
    public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

    /// <summary>Gets any error that occurred during the loading operation.</summary>
    /// <remarks>
    /// <para>When this object's <see cref="LoadStatus"/> is <see cref="LoadStatus.FailedToLoad">FailedToLoad</see>, this property returns the error.</para>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public Exception? LoadError => _loadHandler.LoadError;

    /// <summary>Gets the current loading status of the object.</summary>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public LoadStatus LoadStatus => _loadHandler.LoadStatus;

    /// <summary>Occurs when <see cref="LoadStatus"/> changes to either <see cref="LoadStatus.Loaded">Loaded</see> or <see cref="LoadStatus.FailedToLoad">FailedToLoad</see>.</summary>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public event EventHandler<EventArgs>? Loaded;

    /// <summary>Occurs when <see cref="LoadStatus"/> changes.</summary>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

    private void RaiseLoaded() => Loaded?.Invoke(this, EventArgs.Empty);
    private void RaiseLoadStatusChanged(LoadStatusEventArgs e) => LoadStatusChanged?.Invoke(this, e);
}
