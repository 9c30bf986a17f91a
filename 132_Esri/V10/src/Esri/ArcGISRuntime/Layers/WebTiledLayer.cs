using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A tiled layer whose tiles are fetched from a URL template: {level}, {row}, {col} and
    /// {subDomain} are filled in for each tile ({level} with LevelValues[level] when given; the
    /// sub-domains are taken in turn). Without a tiling scheme of its own it uses the usual 256-pixel
    /// web mercator scheme (WKID 3857, levels 0-19).
    /// </summary>
    /// <remarks>Written from its callers (the web map loader, the print job).</remarks>
    public class WebTiledLayer : TiledLayer, ICopyright
    {
        private const double WebMercatorHalfWidth = 20037508.3427892;
        private const double WebMercatorLevel0Resolution = 156543.033928041;
        private const double WebMercatorLevel0Scale = 591657527.591555;
        private const int WebMercatorLevels = 20;

        private readonly TiledLayerInitializationInfo m_initializationInfo;
        private ArcGISHttpClient m_client;
        private int m_nextSubDomain;

        public WebTiledLayer()
            : this(null)
        {
        }

        public WebTiledLayer(TiledLayerInitializationInfo initializationInfo)
        {
            m_initializationInfo = initializationInfo;
        }

        /// <summary>
        /// Gets or sets the URL template of the tiles.
        /// </summary>
        public string TemplateUri { get; set; }

        /// <summary>
        /// Gets or sets the sub-domains put in turn for {subDomain}.
        /// </summary>
        public string[] SubDomains { get; set; }

        /// <summary>
        /// Gets or sets the values put for {level}, one per level, when the service names its levels itself.
        /// </summary>
        public string[] LevelValues { get; set; }

        /// <summary>
        /// Gets or sets the attribution of the tiles.
        /// </summary>
        public string CopyrightText { get; set; }

        protected override Task<TiledLayerInitializationInfo> OnInitializeTiledLayerRequestedAsync()
        {
            if (string.IsNullOrEmpty(TemplateUri))
                throw new ArgumentNullException("TemplateUri");
            return Task.FromResult(m_initializationInfo ?? CreateWebMercatorScheme());
        }

        protected internal override async Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken)
        {
            if (m_client == null)
                m_client = new ArcGISHttpClient();
            var response = await m_client.GetAsync(new Uri(GetTileUrl(level, row, column)), cancellationToken).ConfigureAwait(false);
            var data = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            return new ImageTileData
            {
                Level = level,
                Row = row,
                Column = column,
                ImageData = data,
                ContentType = response.Content.Headers.ContentType != null ? response.Content.Headers.ContentType.MediaType : null
            };
        }

        /// <summary>
        /// Fills the template in for one tile.
        /// </summary>
        internal string GetTileUrl(int level, int row, int column)
        {
            string levelValue = LevelValues != null && level >= 0 && level < LevelValues.Length && LevelValues[level] != null
                ? LevelValues[level]
                : level.ToString(CultureInfo.InvariantCulture);
            var url = TemplateUri
                .Replace("{level}", levelValue)
                .Replace("{row}", row.ToString(CultureInfo.InvariantCulture))
                .Replace("{col}", column.ToString(CultureInfo.InvariantCulture));
            if (url.Contains("{subDomain}") && SubDomains != null && SubDomains.Length > 0)
            {
                int index = (Interlocked.Increment(ref m_nextSubDomain) & int.MaxValue) % SubDomains.Length;
                url = url.Replace("{subDomain}", SubDomains[index]);
            }
            return url;
        }

        private static TiledLayerInitializationInfo CreateWebMercatorScheme()
        {
            var extent = new Envelope(-WebMercatorHalfWidth, -WebMercatorHalfWidth, WebMercatorHalfWidth, WebMercatorHalfWidth, SpatialReferences.WebMercator);
            var lods = new List<Lod>();
            for (int level = 0; level < WebMercatorLevels; level++)
            {
                double factor = Math.Pow(2, level);
                lods.Add(new Lod(WebMercatorLevel0Resolution / factor, WebMercatorLevel0Scale / factor));
            }
            return new TiledLayerInitializationInfo(256, 256, -WebMercatorHalfWidth, WebMercatorHalfWidth, extent, 96, lods);
        }
    }
}
