using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Base class for layers created from services that are composed
  /// of a multi-resolution pyramid of images.
  /// </summary>
  public abstract class TiledMapServiceLayer : TiledLayer
  {
    /// <summary>
    /// Empty constructor.
    /// </summary>
    protected TiledMapServiceLayer() : base() { }

    /// <summary>
    /// Returns the address of one tile, or null (or a null task) when the tile has no address; in
    /// both cases the tile comes back with no image data and nothing is downloaded.
    /// </summary>
    protected abstract Task<Uri> GetTileUriAsync(int level, int row, int column, CancellationToken token);

    /// <summary>
    /// Downloads a single image tile from the service asynchronously.
    /// </summary>
    /// <param name="level">The tile level index.</param>
    /// <param name="row">The tile row index.</param>
    /// <param name="column">The tile column index.</param>
    /// <param name="token">The cancellation token.</param>
    protected internal sealed override Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken token)
    {
      Task<Uri> tileUriTask;

      tileUriTask = GetTileUriAsync(level, row, column, token);
      if (tileUriTask == null)
      {
        return Task.FromResult(new ImageTileData { Column = column, Level = level, Row = row });
      }

      // The continuation reads t1.Result, so a faulted or cancelled address task rethrows here
      // (wrapped in an AggregateException) and the returned task faults.
      return tileUriTask.ContinueWith(async t1 =>
        {
          Uri uri;
          HttpClient client;
          ImageTileData img;
          
          img = new ImageTileData { Column = column, Level = level, Row = row };
          uri = t1.Result;
          if (uri == null)
          {
            return img;
          }

          // A new client is created for every tile and disposed once the tile has been read.
          client = new HttpClient();
          using (client)
          {

          // t2.Result rethrows any transport failure or cancellation. A non-success status fails
          // only after the no-data check, so a no-tile response of any status code gives an empty
          // tile.
          return await client.GetAsync(t1.Result, token).ContinueWith(async t2 =>
            {
              using (var response = t2.Result)
              {
                if (!IsNoDataTile(response))
                {
                  img.ImageData = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                }
              }

              return img;
            }).Unwrap().ConfigureAwait(false);
          }
        }).Unwrap();
    }

    /// <summary>
    /// Hook for derived layers that know a service marker for missing tiles; when it returns true
    /// the body is not read and the tile keeps null image data.
    /// </summary>
    internal virtual bool IsNoDataTile(HttpResponseMessage response)
    {
      return false;
    }
  }
}
