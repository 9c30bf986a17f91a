/*
 * Draws one layer of an OGC WMTS service through key-value GetTile requests. Initialization
 * fetches the 1.0.0 capabilities and passes the root element to ReadCapabilities. That method
 * picks the layer and tile matrix set and writes the chosen identifiers back into LayerIdentifier
 * and TileMatrixSet. It also keeps the format, the style and the matrix identifiers in fields.
 * GetTileUrl reads those fields to turn a level index into a TileMatrix identifier; before
 * ReadCapabilities runs it falls back to the level number, the style "default" and image/png.
 * Levels of detail are derived from each matrix's scale denominator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A tiled layer drawn by an OGC Web Map Tile Service (key-value requests): on initialization
    /// it reads the capabilities (GetCapabilities), takes the layer named by LayerIdentifier (else
    /// the first) and its tile matrix set (TileMatrixSet, else the first linked), and fetches each
    /// tile with GetTile.
    /// </summary>
    /// <remarks>Written from its caller (the print job, which writes its ServiceUri).</remarks>
    public sealed class WmtsLayer : TiledLayer
    {
        // The pixel size the standard's scale denominators rest on (0.28 mm).
        private const double StandardPixelSize = 0.00028;
        /// <summary>
        /// Metres per degree on a sphere of radius 6378137: 2π·6378137/360 ≈ 111319.49.
        /// </summary>
        private const double MetersPerDegree = 2 * Math.PI * 6378137 / 360;

        /// <summary>
        /// Created on first use through Client and shared by capabilities and tile requests.
        /// </summary>
        private ArcGISHttpClient m_client;
        /// <summary>
        /// Matrix identifiers in document order; a level's index in this list is its level of
        /// detail. The list is empty until ReadCapabilities runs.
        /// </summary>
        private List<string> m_matrixIds = new List<string>();
        /// <summary>
        /// Both are set by ReadCapabilities and sent with every GetTile request.
        /// </summary>
        private string m_format;
        private string m_style;

        /// <summary>
        /// Gets or sets the address of the service.
        /// </summary>
        public string ServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the layer drawn.
        /// </summary>
        public string LayerIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the tile matrix set used.
        /// </summary>
        public string TileMatrixSet { get; set; }

        private ArcGISHttpClient Client
        {
            get { return m_client ?? (m_client = new ArcGISHttpClient()); }
        }

        protected override async Task<TiledLayerInitializationInfo> OnInitializeTiledLayerRequestedAsync()
        {
            if (string.IsNullOrWhiteSpace(ServiceUri))
                throw new ArgumentNullException("ServiceUri");
            // VERSION is fixed at 1.0.0 whatever the service offers.
            var xml = await Client.GetStringAsync(new Uri(AppendQuery(ServiceUri, new Dictionary<string, string>
            {
                { "SERVICE", "WMTS" }, { "REQUEST", "GetCapabilities" }, { "VERSION", "1.0.0" }
            }))).ConfigureAwait(false);
            // Besides building the result, this sets the fields and properties that GetTileUrl
            // needs.
            return ReadCapabilities(XDocument.Parse(xml).Root);
        }

        /// <summary>
        /// Picks the layer and tile matrix set and turns the set's matrices into levels of detail.
        /// </summary>
        internal TiledLayerInitializationInfo ReadCapabilities(XElement root)
        {
            // Lookups match local names only, so the WMTS and OWS namespaces of the document do
            // not matter.
            var contents = Child(root, "Contents");
            var layers = Children(contents, "Layer").ToList();
            // With no LayerIdentifier the first layer is taken, otherwise the first whose
            // Identifier matches exactly. No layers or no match throws ArgumentException.
            var layer = layers.FirstOrDefault(l => LayerIdentifier == null || Child(l, "Identifier").Value == LayerIdentifier);
            if (layer == null)
                throw new ArgumentException("The service has no layer " + LayerIdentifier);
            // Written back so GetTileUrl sends the chosen layer even when none was given.
            LayerIdentifier = Child(layer, "Identifier").Value;
            var format = Child(layer, "Format");
            // The first listed Format, or image/png when the layer lists none.
            m_format = format != null ? format.Value : "image/png";
            // Takes the style marked isDefault="true", else the first Style; the next line sends
            // its Identifier, or "default" when there is no style or no Identifier.
            var style = Children(layer, "Style").FirstOrDefault(s => (string)s.Attribute("isDefault") == "true") ?? Child(layer, "Style");
            m_style = style != null && Child(style, "Identifier") != null ? Child(style, "Identifier").Value : "default";
            var links = Children(layer, "TileMatrixSetLink").Select(l => Child(l, "TileMatrixSet").Value).ToList();
            // An explicit TileMatrixSet wins over the first set linked from the layer. The set is
            // then looked up among the sets in Contents, and an unknown or missing id throws.
            string setId = TileMatrixSet ?? links.FirstOrDefault();
            var set = Children(contents, "TileMatrixSet").FirstOrDefault(s => Child(s, "Identifier").Value == setId);
            if (set == null)
                throw new ArgumentException("The service has no tile matrix set " + setId);
            TileMatrixSet = setId;

            int wkid = ParseCrs(Child(set, "SupportedCRS").Value);
            // CRS 84 maps to WGS84, as in WmsLayer.
            var sr = wkid == 84 ? SpatialReferences.Wgs84 : SpatialReference.Create(wkid);
            bool geographic = wkid == 4326 || wkid == 84;
            // Geographic sets (4326 or 84) measure in degrees, so resolutions are divided by
            // metres per degree.
            double metersPerUnit = geographic ? MetersPerDegree : 1;

            m_matrixIds = new List<string>();
            var lods = new List<Lod>();
            double originX = 0, originY = 0;
            int tileWidth = 256, tileHeight = 256;
            foreach (var matrix in Children(set, "TileMatrix"))
            {
                double scale = double.Parse(Child(matrix, "ScaleDenominator").Value, CultureInfo.InvariantCulture);
                m_matrixIds.Add(Child(matrix, "Identifier").Value);
                // Resolution = scale × 0.00028 / metres per unit. Scale 1,000,000 gives 280 units
                // per pixel in a metre CRS and 280 / 111319.49 ≈ 0.002515 in a degree CRS.
                lods.Add(new Lod(scale * StandardPixelSize / metersPerUnit, scale));
                // Origin and tile size come from the first matrix only; the 256-pixel defaults
                // remain only when the set has no matrices.
                if (m_matrixIds.Count == 1)
                {
                    // TopLeftCorner holds two space-separated numbers.
                    var corner = Child(matrix, "TopLeftCorner").Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                    // EPSG:4326 lists latitude first.
                    originX = wkid == 4326 ? corner[1] : corner[0];
                    // In 4326, a corner of "90 -180" gives originX -180 and originY 90; in any
                    // other CRS the first number is x.
                    originY = wkid == 4326 ? corner[0] : corner[1];
                    tileWidth = int.Parse(Child(matrix, "TileWidth").Value, CultureInfo.InvariantCulture);
                    tileHeight = int.Parse(Child(matrix, "TileHeight").Value, CultureInfo.InvariantCulture);
                }
            }
            Envelope extent = null;
            // The WGS84 box is used only when the set itself is geographic, since its corners are
            // longitude/latitude; the lower corner gives xmin and ymin, the upper gives xmax and
            // ymax.
            var box = Child(layer, "WGS84BoundingBox");
            if (box != null && geographic)
            {
                var lower = Child(box, "LowerCorner").Value.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                var upper = Child(box, "UpperCorner").Value.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                extent = new Envelope(lower[0], lower[1], upper[0], upper[1], sr);
            }
            else if (lods.Count > 0)
            {
                // Otherwise the extent is one first-level tile below and right of the origin.
                // Origin (-20037508.34, 20037508.34), resolution 156543.03 and 256-pixel tiles
                // span ±20037508.34 on both axes. With no levels the extent stays null.
                extent = new Envelope(originX, originY - lods[0].Resolution * tileHeight, originX + lods[0].Resolution * tileWidth, originY, sr);
            }
            // The dpi is fixed at 96 for every service.
            return new TiledLayerInitializationInfo(tileWidth, tileHeight, originX, originY, extent, 96, lods);
        }

        protected internal override async Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken)
        {
            // ContentType is the format chosen from the capabilities, not the response header.
            var response = await Client.GetAsync(new Uri(GetTileUrl(level, row, column)), cancellationToken).ConfigureAwait(false);
            return new ImageTileData
            {
                Level = level,
                Row = row,
                Column = column,
                ImageData = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false),
                ContentType = m_format
            };
        }

        internal string GetTileUrl(int level, int row, int column)
        {
            // TILEMATRIX is the identifier stored for that level: level 2 with ids [a, b, c] sends
            // c. At or past the end of the list, the level number itself is sent.
            return AppendQuery(ServiceUri, new Dictionary<string, string>
            {
                { "SERVICE", "WMTS" }, { "REQUEST", "GetTile" }, { "VERSION", "1.0.0" },
                { "LAYER", LayerIdentifier }, { "STYLE", m_style ?? "default" }, { "FORMAT", m_format ?? "image/png" },
                { "TILEMATRIXSET", TileMatrixSet }, { "TILEMATRIX", level < m_matrixIds.Count ? m_matrixIds[level] : level.ToString(CultureInfo.InvariantCulture) },
                { "TILEROW", row.ToString(CultureInfo.InvariantCulture) }, { "TILECOL", column.ToString(CultureInfo.InvariantCulture) }
            });
        }

        /// <summary>
        /// The EPSG number of a CRS name such as "urn:ogc:def:crs:EPSG::3857" or "EPSG:4326".
        /// </summary>
        private static int ParseCrs(string crs)
        {
            // The last non-empty colon-separated part: "urn:ogc:def:crs:EPSG::3857" gives 3857 and
            // "EPSG:4326" gives 4326. NumberStyles.None accepts digits only, and anything else
            // yields 0.
            var last = crs.Split(':').LastOrDefault(p => p.Length > 0);
            int wkid;
            return int.TryParse(last, NumberStyles.None, CultureInfo.InvariantCulture, out wkid) ? wkid : 0;
        }

        private static XElement Child(XElement element, string localName)
        {
            // Returns the first child with that local name, or null when element is null or has
            // none.
            return element == null ? null : element.Elements().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        private static IEnumerable<XElement> Children(XElement element, string localName)
        {
            // A null element gives an empty sequence, so Children calls can chain on a missing
            // parent.
            return element == null ? Enumerable.Empty<XElement>() : element.Elements().Where(e => e.Name.LocalName == localName);
        }

        private static string AppendQuery(string uri, IDictionary<string, string> parameters)
        {
            // Null values, such as an unset LayerIdentifier, are sent as empty strings before
            // escaping.
            var query = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            // Joins the same way as in WmsLayer: "?" when there is none, nothing after a trailing
            // ? or &, and otherwise "&".
            return uri + (uri.Contains("?") ? (uri.EndsWith("?") || uri.EndsWith("&") ? string.Empty : "&") : "?") + query;
        }
    }
}
