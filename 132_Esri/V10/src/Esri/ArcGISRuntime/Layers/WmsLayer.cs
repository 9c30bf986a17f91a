/*
 * Draws an OGC WMS service as a dynamic layer. Initialization sends GetCapabilities and parses the
 * reply through ReadCapabilities and ReadLayer into a WmsServiceInfo tree. From that tree's root
 * layer it takes the spatial reference and the full extent. Each image then comes from a GetMap
 * address built by GetMapUrl, which reads the stored ServiceInfo for the version, the map address
 * and the layer names. Before initialization it falls back to Version (or 1.3.0), to ServiceUri
 * and, unless Layers is set, to an empty layer list. Both requests share one lazily created HTTP
 * client and the AppendQuery helper.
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
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A dynamic layer drawn by an OGC Web Map Service: on initialization it reads the service's
    /// capabilities (GetCapabilities); each map image is a GetMap request for the layers named in
    /// Layers (all named layers when none are given).
    /// </summary>
    /// <remarks>Written from its callers (the web map loader, the print job, XmlExtension).</remarks>
    public sealed class WmsLayer : DynamicLayer
    {
        /// <summary>
        /// Created on first use through Client and reused for the capabilities and every image
        /// request of this layer.
        /// </summary>
        private ArcGISHttpClient m_client;

        public WmsLayer()
        {
            // GetMapUrl also falls back to image/png when this is set to null.
            ImageFormat = "image/png";
        }

        /// <summary>
        /// Gets or sets the address of the service.
        /// </summary>
        public string ServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the MIME type of the map images.
        /// </summary>
        public string ImageFormat { get; set; }

        /// <summary>
        /// Gets or sets the names of the layers drawn.
        /// </summary>
        public IEnumerable<string> Layers { get; set; }

        /// <summary>
        /// Gets or sets the WMS version asked for (the service's own when not set).
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets what the service's capabilities tell; null before initialization.
        /// </summary>
        public WmsServiceInfo ServiceInfo { get; private set; }

        /// <summary>
        /// The spatial reference for a WMS CRS number (CRS:84 is WGS84 in longitude/latitude order).
        /// </summary>
        internal static SpatialReference CreateSpatialReference(int srid)
        {
            // Any other number, 4326 included, goes to SpatialReference.Create unchanged; only 84
            // is mapped.
            return srid == 84 ? SpatialReferences.Wgs84 : SpatialReference.Create(srid);
        }

        private ArcGISHttpClient Client
        {
            get { return m_client ?? (m_client = new ArcGISHttpClient()); }
        }

        protected override async Task<DynamicLayerInitializationInfo> OnInitializeDynamicLayerRequestedAsync()
        {
            if (string.IsNullOrWhiteSpace(ServiceUri))
                throw new ArgumentNullException("ServiceUri");
            // VERSION is sent only when set, so the service may answer in its own version, which
            // ReadCapabilities records and GetMapUrl then uses.
            var parameters = new Dictionary<string, string> { { "SERVICE", "WMS" }, { "REQUEST", "GetCapabilities" } };
            if (!string.IsNullOrEmpty(Version))
                parameters["VERSION"] = Version;
            // The whole document is fetched as a string; XML that XDocument.Parse rejects throws
            // out of initialization.
            var xml = await Client.GetStringAsync(new Uri(AppendQuery(ServiceUri, parameters))).ConfigureAwait(false);
            // Stored before anything else reads it, so from here on GetMapUrl uses the service's
            // version and GetMap address.
            ServiceInfo = ReadCapabilities(XDocument.Parse(xml).Root, ServiceUri);

            var root = ServiceInfo.RootLayer;
            SpatialReference sr = null;
            // 3857 is preferred when the root lists it, else the first listed id: ids [4326, 3857]
            // give 3857, [4326, 27700] give 4326. With no root or no ids, sr stays null.
            if (root != null && root.SupportedSpatialReferenceIDs.Count > 0)
                sr = CreateSpatialReference(root.SupportedSpatialReferenceIDs.Contains(3857) ? 3857 : root.SupportedSpatialReferenceIDs[0]);
            // The root layer's geographic bounding box as read by ReadLayer, or null without a
            // root layer.
            FullExtent = root != null ? root.Extent : null;
            // Every id of the root, in its listed order, goes through CreateSpatialReference, so
            // 84 becomes WGS84; ReadLayer has already dropped zeros.
            return new DynamicLayerInitializationInfo(sr)
            {
                Extent = FullExtent,
                SupportedSpatialReferences = root != null ? root.SupportedSpatialReferenceIDs.Where(id => id != 0).Select(CreateSpatialReference).ToList() : null
            };
        }

        protected internal override async Task<ImageResult> GetImageAsync(ImageParameters properties, CancellationToken cancellationToken)
        {
            // Without an extent there is nothing to request, and the result is null rather than an
            // exception.
            if (properties == null || properties.Extent == null)
                return null;
            // The cast truncates the size to whole pixels: a width of 800.7 is sent as 800.
            var response = await Client.GetAsync(new Uri(GetMapUrl(properties.Extent, (int)properties.Width, (int)properties.Height)), cancellationToken).ConfigureAwait(false);
            // The image is returned with the extent that was asked for. EnsureSuccessStatusCode
            // throws on a non-success status.
            return new ImageResult
            {
                ImageData = await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false),
                Extent = properties.Extent
            };
        }

        /// <summary>
        /// The GetMap request for an extent and image size. Version 1.3.0 names the CRS and puts
        /// latitude first for geographic WGS84 (EPSG:4326); earlier versions name the SRS.
        /// </summary>
        internal string GetMapUrl(Envelope extent, int width, int height)
        {
            // The version is taken in order from the capabilities, then from the Version property,
            // then 1.3.0.
            string version = ServiceInfo != null && !string.IsNullOrEmpty(ServiceInfo.Version) ? ServiceInfo.Version : (Version ?? "1.3.0");
            // Ordinal comparison: "1.3.0" and "1.3" count as 1.3 or later, and "1.1.1" does not.
            bool is13 = string.CompareOrdinal(version, "1.3") >= 0;
            // An extent without a spatial reference is requested as EPSG:4326.
            int wkid = extent.SpatialReference != null ? extent.SpatialReference.Wkid : 4326;
            // Explicit Layers win; otherwise every named layer of the capabilities tree is drawn,
            // in depth-first order with each parent before its children.
            var layers = Layers != null ? Layers.ToList() : AllLayerNames(ServiceInfo != null ? ServiceInfo.RootLayer : null).ToList();
            // Only 1.3 with 4326 puts latitude first. For x -10..10 and y 40..50 the BBOX is
            // 40,-10,50,10; in 1.1.1 or for any other wkid it is -10,40,10,50.
            string bbox = is13 && wkid == 4326
                ? string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", extent.YMin, extent.XMin, extent.YMax, extent.XMax)
                : string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", extent.XMin, extent.YMin, extent.XMax, extent.YMax);
            // An empty STYLES asks for each layer's default style, and TRANSPARENT=TRUE asks for a
            // transparent background.
            var parameters = new Dictionary<string, string>
            {
                { "SERVICE", "WMS" },
                { "REQUEST", "GetMap" },
                { "VERSION", version },
                { "LAYERS", string.Join(",", layers) },
                { "STYLES", string.Empty },
                { "FORMAT", ImageFormat ?? "image/png" },
                { "TRANSPARENT", "TRUE" },
                { is13 ? "CRS" : "SRS", "EPSG:" + wkid.ToString(CultureInfo.InvariantCulture) },
                { "BBOX", bbox },
                { "WIDTH", width.ToString(CultureInfo.InvariantCulture) },
                { "HEIGHT", height.ToString(CultureInfo.InvariantCulture) }
            };
            // The GetMap address from the capabilities may differ from ServiceUri; it is used
            // whenever it is non-empty.
            string mapUri = ServiceInfo != null && !string.IsNullOrEmpty(ServiceInfo.MapServiceUri) ? ServiceInfo.MapServiceUri : ServiceUri;
            return AppendQuery(mapUri, parameters);
        }

        /// <summary>
        /// Yields a layer's name when it has one, then its children's names. Unnamed group layers
        /// add nothing themselves, but their children still count, and null yields nothing.
        /// </summary>
        private static IEnumerable<string> AllLayerNames(WmsLayerInfo layer)
        {
            if (layer == null)
                yield break;
            if (!string.IsNullOrEmpty(layer.Name))
                yield return layer.Name;
            foreach (var child in layer.ChildLayers)
                foreach (var name in AllLayerNames(child))
                    yield return name;
        }

        /// <summary>
        /// Reads a WMS capabilities document (1.1.x without a namespace, 1.3.0 in the WMS namespace).
        /// </summary>
        internal static WmsServiceInfo ReadCapabilities(XElement root, string serviceUri)
        {
            var info = new WmsServiceInfo();
            // May be null; the next line then treats the document as older than 1.3.
            info.Version = root.GetAttributeValue("version");
            bool isLowerThan13 = string.CompareOrdinal(info.Version ?? string.Empty, "1.3") < 0;
            // Child matches on local name only, so the same lookups serve 1.1.x documents without
            // a namespace and 1.3.0 ones in the WMS namespace. A missing element gives null, and
            // Child of null is null, so a chain of lookups ends in null instead of throwing.
            var service = Child(root, "Service");
            info.Title = Child(service, "Title").GetValue();
            var capability = Child(root, "Capability");
            var getMap = Child(Child(capability, "Request"), "GetMap");
            // The GetMap HTTP GET address is in the xlink:href attribute of this element.
            var onlineResource = Child(Child(Child(Child(getMap, "DCPType"), "HTTP"), "Get"), "OnlineResource");
            // A missing element, and (next line) a null or empty href, both fall back to
            // serviceUri.
            info.MapServiceUri = onlineResource != null
                ? onlineResource.GetAttributeValue(XName.Get("href", "http://www.w3.org/1999/xlink"))
                : serviceUri;
            if (string.IsNullOrEmpty(info.MapServiceUri))
                info.MapServiceUri = serviceUri;
            // Only the first top-level Layer under Capability becomes the root. Without one,
            // RootLayer stays null, and the initializer and GetMapUrl check for that.
            var layer = Child(capability, "Layer");
            if (layer != null)
                info.RootLayer = ReadLayer(layer, isLowerThan13);
            return info;
        }

        private static WmsLayerInfo ReadLayer(XElement element, bool isLowerThan13)
        {
            var info = new WmsLayerInfo
            {
                Name = Child(element, "Name").GetValue(),
                Title = Child(element, "Title").GetValue()
            };
            // 1.1.x lists SRS elements and 1.3.0 lists CRS elements. A layer may have several of
            // them, each holding several space-separated codes.
            foreach (var crs in element.Elements().Where(e => e.Name.LocalName == (isLowerThan13 ? "SRS" : "CRS")))
            {
                foreach (var part in crs.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Each code is wrapped in a temporary element so the GetSridValue extension
                    // can read it with the version flag.
                    int srid = new XElement("CRS", part).GetSridValue(isLowerThan13);
                    // Codes that read as 0 are dropped, and repeats are kept once in first-seen
                    // order; the initializer relies on that order when it takes the first id.
                    if (srid != 0 && !info.SupportedSpatialReferenceIDs.Contains(srid))
                        info.SupportedSpatialReferenceIDs.Add(srid);
                }
            }
            // 1.1.x gives the extent as LatLonBoundingBox, read through GetEnvelope with 4326.
            // 1.3.0 gives it as EX_GeographicBoundingBox child elements, built below as a WGS84
            // envelope.
            var geographic = Child(element, isLowerThan13 ? "LatLonBoundingBox" : "EX_GeographicBoundingBox");
            if (geographic != null)
            {
                // In 1.3.0 a missing bound element becomes NaN through ChildDouble.
                if (isLowerThan13)
                    info.Extent = geographic.GetEnvelope(4326);
                else
                    info.Extent = new Envelope(
                        ChildDouble(geographic, "westBoundLongitude"), ChildDouble(geographic, "southBoundLatitude"),
                        ChildDouble(geographic, "eastBoundLongitude"), ChildDouble(geographic, "northBoundLatitude"),
                        SpatialReferences.Wgs84);
            }
            // Nested layers are read recursively with the same version flag; each child gets only
            // the spatial references and extent its own elements list.
            foreach (var child in element.Elements().Where(e => e.Name.LocalName == "Layer"))
                info.ChildLayers.Add(ReadLayer(child, isLowerThan13));
            return info;
        }

        private static XElement Child(XElement element, string localName)
        {
            // Returns the first child with that local name, or null when element is null or has no
            // such child.
            return element == null ? null : element.Elements().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        private static double ChildDouble(XElement element, string localName)
        {
            var child = Child(element, localName);
            // A missing child reads as NaN, and a present but non-numeric value makes double.Parse
            // throw.
            return child == null ? double.NaN : double.Parse(child.Value, CultureInfo.InvariantCulture);
        }

        private static string AppendQuery(string uri, IDictionary<string, string> parameters)
        {
            // Values are escaped with Uri.EscapeDataString; keys go in unescaped.
            var query = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
            // A uri without ? gets "?". A uri ending in ? or & gets nothing. Otherwise it gets
            // "&": "svc?map=x" becomes "svc?map=x&SERVICE=WMS...".
            return uri + (uri.Contains("?") ? (uri.EndsWith("?") || uri.EndsWith("&") ? string.Empty : "&") : "?") + query;
        }
    }
}
