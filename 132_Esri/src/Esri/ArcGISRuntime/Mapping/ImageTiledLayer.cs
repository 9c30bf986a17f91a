using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Mapping;

/// <remarks>
/// <para>Image tiled layers are composites of tiles, which allow a layer to play a singular image seamlessly with higher performance. The layer requests tiles as necessary depending on the scale/position of the view and visible extent.</para>
/// <para><strong>Known limitations:</strong> Exceptions from tile requests may not be immediately reported. The exceptions are cached and returned with future tile requests.</para>
/// <para><strong>Since:</strong> 200.8</para>
/// </remarks>
public abstract class ImageTiledLayer : ImageAdjustmentLayer
{
    private readonly CoreImageTiledLayer _coreReference;

    /// <summary>
    /// Held in fields for the layer's lifetime so the callback objects handed to the core stay
    /// referenced while the core can still invoke them.
    /// </summary>
    private TileCallbackHandler? _tileRequestHandler;
    private TileCallbackHandler? _tileCancelHandler;

    private TileInfo? _lazyTileInfo;
    private bool _lazyTileInfoInitialized;

    private readonly object _pendingRequestsLock = new();
    /// <summary>
    /// Keyed by "level_row_column", e.g. level 3, row 5, column 7 gives "3_5_7"; holds at most one
    /// token source per tile, the newest request's.
    /// </summary>
    private Dictionary<string, CancellationTokenSource> _pendingRequests = [];

    public TileInfo TileInfo
    {
        // Built from the core tile info on first read and cached; the setter replaces both the
        // core value and the cache under the same lock so they stay in step.
        get => RuntimeLazy.Get(ref _lazyTileInfo, ref _lazyTileInfoInitialized, _thisLock, _coreReference, c => TileInfo.CreateFromCore(c.TileInfo));
        [Obsolete("Set TileInfo up front using the constructor")]
        set
        {
            lock (_thisLock)
            {
                // A null value clears the core tile info, and the cache then reports null without
                // going back to the core.
                _coreReference.TileInfo = value?.CoreTileInfo;
                _lazyTileInfo = value;
                _lazyTileInfoInitialized = true;
            }

            OnPropertyChanged(nameof(TileInfo));
        }
    }

    public new Envelope FullExtent
    {
        get => base.FullExtent;
        [Obsolete("Set FullExtent up front using the constructor")]
        set => SetFullExtent(value ?? throw new ArgumentNullException(nameof(value)), e => _coreReference.SetFullExtent(e.CoreEnvelope));
    }

    /// <remarks>
    /// <para>This property specifies how the layer should handle tiles that return HTTP status 204 (No Content). Whilst it previously indicated unsuccessful retrieval, it can include valid responses. This flexibility can be utilized as needed to customize behavior.</para>
    /// <para><strong>Since:</strong> 200.8</para>
    /// </remarks>
    public NoDataTileBehavior NoDataTileBehavior
    {
        get => (NoDataTileBehavior)_coreReference.NoDataTileBehavior;
        set => _coreReference.NoDataTileBehavior = (CoreNoDataTileBehavior)value;
    }

    private protected ImageTiledLayer(CoreImageTiledLayer coreLayer, bool isCustomLayer) : base(coreLayer)
    {
        _coreReference = (CoreImageTiledLayer)CoreLayer;

        // Only custom layers route tile fetching through GetTileDataAsync; other layers leave the
        // core callbacks unset.
        if (isCustomLayer)
        {
            _tileRequestHandler = new TileCallbackHandler(OnTileRequested);
            _tileCancelHandler = new TileCallbackHandler(OnTileCancelled);
            _coreReference.SetTileRequestCallback(_tileRequestHandler);
            _coreReference.SetCancelTileRequestCallback(_tileCancelHandler);
        }
    }

    /// <summary>
    /// Runs as async void from the core callback, so every path must end in SetTile; an exception
    /// left unhandled here would not reach any caller.
    /// </summary>
    private async void OnTileRequested(CoreTileKey tileKey)
    {
        var cancellationToken = OnTileRequestBegin(tileKey);
        Task<ImageTileData?> task;
        try
        {
            task = GetTileDataAsync(tileKey.Level, tileKey.Row, tileKey.Column, cancellationToken);
        }
        catch (Exception ex)
        {
            OnTileRequestCompleted(tileKey);
            _coreReference.SetTile(tileKey, new CoreClientReference(ex));
            return;
        }
        // With no task to await, the tile is finished at once so the core is not left waiting on
        // it.
        if (task is null)
        {
            // returning a null task from the override is an error, set null tile data to keep core state consistent.
            _coreReference.SetTile(tileKey, (byte[]?)null);
            OnTileRequestCompleted(tileKey);
            return;
        }
        try
        {
            var tileData = await task.ConfigureAwait(false);
            // The entry is removed before SetTile so the core never sees a completed tile that
            // still has a pending token.
            OnTileRequestCompleted(tileKey);
            _coreReference.SetTile(tileKey, tileData?.ImageData);
        }
        catch (Exception ex)
        {
            OnTileRequestCompleted(tileKey);
            // The failure is passed to the core wrapped as a client reference rather than thrown,
            // so it is reported on later tile requests.
            _coreReference.SetTile(tileKey, new CoreClientReference(ex));
        }
    }

    /// <summary>
    /// A cancel for a tile with no pending entry, such as one already completed, does nothing.
    /// </summary>
    private void OnTileCancelled(CoreTileKey tileKey)
    {
        string key = $"{tileKey.Level}_{tileKey.Row}_{tileKey.Column}";
        CancellationTokenSource? cts = null;

        lock (_pendingRequestsLock)
        {
            if (_pendingRequests.ContainsKey(key))
            {
                cts = _pendingRequests[key];
                _pendingRequests.Remove(key);
            }
        }

        // Cancel is called outside the lock so registered cancellation callbacks cannot run while
        // the lock is held.
        cts?.Cancel();
    }

    internal CancellationToken OnTileRequestBegin(CoreTileKey tileKey)
    {
        string key = $"{tileKey.Level}_{tileKey.Row}_{tileKey.Column}";
        var cts = new CancellationTokenSource();

        lock (_pendingRequestsLock)
        {
            // A second request for a tile already in flight cancels the earlier token and takes
            // over its key.
            if (_pendingRequests.TryGetValue(key, out CancellationTokenSource? existingCts)) // Check for request of same tile already in progress
            {
                // Older request for same tile could be replaced with new request.
                existingCts.Cancel();
            }

            _pendingRequests[key] = cts;
        }

        return cts.Token;
    }

    /// <summary>
    /// Removes the key whatever token it holds, so when a newer request has replaced an older one,
    /// the older request finishing also drops the newer entry, which a later cancel then cannot
    /// reach.
    /// </summary>
    internal void OnTileRequestCompleted(CoreTileKey tileKey)
    {
        string key = $"{tileKey.Level}_{tileKey.Row}_{tileKey.Column}";
        lock (_pendingRequestsLock)
        {
            _pendingRequests.Remove(key);
        }
    }

    /// <summary>
    /// Provides tile image and metadata to <see cref="ImageTiledLayer"/>.
    /// </summary>
    /// <remarks>
    /// <para>Implement this method when subclassing <see cref="ImageTiledLayer"/> to provide tile images to the layer.</para>
    /// <para>Cancellation support: When the layer no longer needs the tile, the provided <see cref="CancellationToken"/> will be canceled. Implementations are expected to respect this cancellation request by terminating their processing, for example by calling <see cref="CancellationToken.ThrowIfCancellationRequested"/>.</para>
    /// <para><strong>Since:</strong> 200.8</para>
    /// </remarks>
    /// <param name="level">Level of tile.</param>
    /// <param name="row">Row of tile.</param>
    /// <param name="column">Column of tile.</param>
    /// <param name="cancellationToken">Cancellation notice from layer for unneeded tile.</param>
    /// <returns>The <see cref="ImageTileData"/> for the specified tile. Null when data unavailable.</returns>
    protected abstract Task<ImageTileData?> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken);

    /// <summary>
    /// Adapts a delegate to the core callback interface; one instance serves tile requests and
    /// another serves cancellations.
    /// </summary>
    internal class TileCallbackHandler : ICoreCallback_Layer_Tile
    {
        private readonly Action<CoreTileKey> _action;

        public TileCallbackHandler(Action<CoreTileKey> action) => _action = action;

        public void Tile(CoreTileKey tileKey)
        {
            _action.Invoke(tileKey);
        }
    }

}
