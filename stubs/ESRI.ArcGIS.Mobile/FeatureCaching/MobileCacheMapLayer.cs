// Stand-in for the mobile GIS SDK: MobileCacheMapLayer (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Draws the features of a mobile cache, one layer definition per feature source.
    /// </summary>
    public class MobileCacheMapLayer : MapLayer
    {
        private readonly List<MobileCacheMapLayerDefinition> _layerDefinitions = new List<MobileCacheMapLayerDefinition>();

        public MobileCacheMapLayer(MobileCache mobileCache)
        {
            if (mobileCache == null)
                throw new ArgumentNullException("mobileCache");
            MobileCache = mobileCache;
            Name = System.IO.Path.GetFileName((mobileCache.StoragePath ?? string.Empty).TrimEnd('/', '\\'));
        }

        public MobileCache MobileCache { get; private set; }

        /// <summary>
        /// One definition per feature source of the cache, in the cache's order.
        /// </summary>
        public IList<MobileCacheMapLayerDefinition> LayerDefinitions
        {
            get
            {
                foreach (FeatureSource featureSource in MobileCache.FeatureSources)
                {
                    if (_layerDefinitions.Find(d => d.FeatureSource == featureSource) == null)
                        _layerDefinitions.Add(new MobileCacheMapLayerDefinition(featureSource));
                }
                return _layerDefinitions.AsReadOnly();
            }
        }

        public override Envelope Extent
        {
            get { return MobileCache.FullExtent; }
        }

        public override void Draw(MapSurface mapSurface)
        {
            if (!MobileCache.IsOpen)
                return;
            foreach (MobileCacheMapLayerDefinition definition in LayerDefinitions)
            {
                if (!definition.Visibility)
                    continue;
                QueryFilter filter = string.IsNullOrEmpty(definition.DisplayExpression) ? new QueryFilter() : new QueryFilter(definition.DisplayExpression);
                // This stub draws every feature with a fixed symbol picked only by geometry type,
                // unlike the SDK layer, which draws with the symbology stored for the layer in the
                // cache.
                using (Symbol symbol = DefaultSymbol(definition.FeatureSource.GeometryType))
                {
                    foreach (FeatureDataRow row in definition.FeatureSource.GetDataTable(filter).Rows)
                    {
                        Geometry geometry = row.Geometry;
                        if (geometry != null)
                            symbol.Draw(mapSurface, geometry);
                    }
                }
            }
        }

        private static Symbol DefaultSymbol(GeometryType geometryType)
        {
            switch (geometryType)
            {
                case GeometryType.Point:
                case GeometryType.Multipoint:
                    return new SimpleMarkerSymbol(Color.Black, 1, Color.OrangeRed, 8, SimpleMarkerStyle.Circle);
                case GeometryType.Polygon:
                    return new FillSymbol(Color.FromArgb(96, Color.SteelBlue));
                default:
                    return new LineSymbol(Color.SteelBlue, 2);
            }
        }
    }
}
