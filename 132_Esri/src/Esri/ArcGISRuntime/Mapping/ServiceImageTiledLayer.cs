/*
 * Base for tiled layers whose subclass supplies only a tile URI. For each core tile key,
 * OnGenerateRequest asks GetTileUriAsync for an address and passes its string to the core layer
 * through SetRequest. Fetching tile data directly is sealed off and throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public abstract class ServiceImageTiledLayer : ImageTiledLayer
    {
        private readonly CoreServiceImageTiledLayer _coreReference;
        private TileCallbackHandler _generateRequestHandler;

        private ServiceImageTiledLayer(CoreServiceImageTiledLayer coreLayer, Boolean isCustomLayer)
            : base(coreLayer, isCustomLayer) => _coreReference = coreLayer;

        internal ServiceImageTiledLayer(CoreServiceImageTiledLayer coreLayer)
            : base(coreLayer, false) => _coreReference = coreLayer;

        protected abstract Task<Uri> GetTileUriAsync(int level, int row, int column, CancellationToken cancellationToken);

        /// <summary>
        /// Every path calls OnTileRequestCompleted and then SetRequest once. A synchronous throw, a
        /// null task, a faulted or cancelled task and a null URI all hand the core an empty string.
        /// </summary>
        private async void OnGenerateRequest(CoreTileKey tileKey)
        {
            var token = OnTileRequestBegin(tileKey);
            Task<Uri> task;
            try
            {
                task = GetTileUriAsync(tileKey.Level, tileKey.Row, tileKey.Column, token);
            }
            catch
            {
                task = null;
            }
            if (task is null)
            {
                OnTileRequestCompleted(tileKey);
                _coreReference.SetRequest(tileKey, string.Empty, null);
            }
            else
            {
                try
                {
                    // ConfigureAwait(false) lets the remainder run off the original context, so
                    // SetRequest may reach the core on a thread-pool thread.
                    var uri = await task.ConfigureAwait(false);
                    OnTileRequestCompleted(tileKey);
                    _coreReference.SetRequest(tileKey, uri?.OriginalString ?? string.Empty, null);
                }
                catch
                {
                    OnTileRequestCompleted(tileKey);
                    _coreReference.SetRequest(tileKey, string.Empty, null);
                }
            }
        }

        /// <summary>
        /// This is hidden from editors and sealed, so subclasses cannot override it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected sealed override Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken) =>
            throw new NotSupportedException();
    }
}
