// Written from its callers.
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A map service (…/MapServer): whether it has a tile cache, its spatial reference and cache levels.
    /// </summary>
    public class MapService : ArcGISService
    {
        public MapService(IDictionary<string, object> json)
        {
            object fused = Get(json, "singleFusedMapCache");
            var tileInfo = Get(json, "tileInfo") as IDictionary<string, object>;
            // The service counts as tiled only when singleFusedMapCache is a JSON true and a
            // tileInfo object exists; a missing flag or a non-boolean value gives false.
            IsTiled = fused is bool && (bool)fused && tileInfo != null;
            SpatialReference = GetSpatialReference(Get(json, "spatialReference") as IDictionary<string, object>);
            // Cache levels are read whenever tileInfo is present, even where IsTiled is false.
            if (tileInfo != null)
            {
                // Each level number is truncated to int, so a level parsed as 3.0 gives 3.
                TileInfo = new MapServiceTileInfo
                {
                    LODs = GetList(tileInfo, "lods")
                        .Select(l => new LODInfo { Level = (int)GetDouble(l, "level"), Resolution = GetDouble(l, "resolution"), Scale = GetDouble(l, "scale") })
                        .ToArray()
                };
            }
        }

        public bool IsTiled { get; private set; }

        public SpatialReference SpatialReference { get; private set; }

        public MapServiceTileInfo TileInfo { get; private set; }
    }
}
