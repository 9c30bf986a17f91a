/*
 * Creates a native tile layer from the tiled layer's tile scheme and answers its tile callback.
 * Each request queues a byte fetch on the shared RequestQueue and passes the bytes, or null with
 * length 0, to SetTile. The callback holds only a weak reference to this object. SetTile is
 * skipped once the native pointer is zero.
 */
using System;
using System.Linq;
using System.Threading;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// The native counterpart of a tiled layer: the native renderer asks for tiles, which are
    /// fetched through the layer's byte requests on the request queue and handed back.
    /// </summary>
    internal class NativeTileLayer : NativeLayer
    {
        private readonly TiledLayer owner;
        private readonly RequestQueue queue;
        // Kept referenced for as long as the native layer may call it.
        private readonly TileCallback tileCallback;

        public NativeTileLayer(TiledLayer layer, RequestQueue queue)
            : base(layer)
        {
            owner = layer;
            this.queue = queue;
            // The lambda captures only the weak reference, so once this object is collected the
            // callback does nothing.
            var thisWR = new Utils.TypedWeakRef<NativeTileLayer>(this);
            tileCallback = (lod, col, row) =>
            {
                var target = thisWR.Target;
                if (target != null) target.RequestTile(lod, col, row);
            };
        }

        public override bool Initialize()
        {
            var info = owner.TileInfo;
            var sr = owner.SpatialReference;
            // Without LODs, an origin or a spatial reference there is no tile scheme to give the
            // native side, so Initialize returns false.
            if (info == null || info.Lods == null || info.Origin == null || sr == null)
                return false;
            // A missing full extent falls back to the unit envelope from 0,0 to 1,1.
            var extent = owner.FullExtent ?? new Envelope(0, 0, 1, 1);
            // One resolution per LOD in Lods order; the array length is passed as the level count.
            var resolutions = info.Lods.Select(l => l.Resolution).ToArray();
            IntPtr pLayer;
            bool result = NativeTileLayerMethods.Create(sr.WKID, sr.WKT, new NativeEnvelope(extent), info.Origin.X, info.Origin.Y,
                info.Width, info.Height, resolutions, resolutions.Length, tileCallback, out pLayer);
            if (result)
                SetCommonProperties(pLayer);
            return result;
        }

        private void RequestTile(int level, int column, int row)
        {
            var source = owner as ISupportsTiledImageByteRequests;
            if (source == null) return;
            // The source takes level, row, column, while the native callback and SetTile use
            // level, column, row, so the order is swapped here. A source that does not supply tile
            // bytes leaves the request unanswered.
            queue.Enqueue(() => source.GetImageTileStream(level, row, column, tile =>
            {
                byte[] bytes = tile == null || tile.ResponseData == null ? null : WebRequest.StreamToByteArray(tile.ResponseData);
                using (Lock)
                {
                    // Checked under Lock, so a download that finishes after the native layer is
                    // gone hands nothing back.
                    if (NativeLayerPointer != IntPtr.Zero)
                        NativeTileLayerMethods.SetTile(NativeLayerPointer, level, column, row, bytes, bytes == null ? 0 : bytes.Length);
                }
            }, CancellationToken.None));
        }

        public override void Refresh()
        {
        }
    }
}
