// Stands in for the toolkit's WMS layer (the maker's toolkit data sources assembly is not here):
// the members the web map reader and the print serializer call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A dynamic layer drawn from a WMS service's GetMap request.
    /// </summary>
    public class WmsLayer : DynamicMapServiceLayer
    {
        /// <summary>Gets or sets the proxy the requests go through (set by the Office add-in, 043).</summary>
        public string ProxyUrl { get; set; }

        public WmsLayer()
        {
            LayerList = new List<LayerInfo>();
            Version = "1.3.0";
            ImageFormat = "image/png";
        }

        /// <summary>A sublayer the service offers.</summary>
        public class LayerInfo
        {
            public LayerInfo(string name, string title, string legendUrl)
            {
                Name = name;
                Title = title;
                LegendUrl = legendUrl;
            }

            public string Name { get; set; }
            public string Title { get; set; }
            public string LegendUrl { get; set; }
        }

        /// <summary>Gets or sets the URL of the service.</summary>
        public string Url { get; set; }

        /// <summary>Gets or sets the GetMap URL when it differs from Url.</summary>
        public string MapUrl { get; set; }

        /// <summary>Gets or sets the WMS version.</summary>
        public string Version { get; set; }

        /// <summary>Gets or sets the names of the sublayers drawn.</summary>
        public string[] Layers { get; set; }

        /// <summary>Gets the sublayers the service offers.</summary>
        public IList<LayerInfo> LayerList { get; private set; }

        /// <summary>Gets or sets whether the capabilities request is skipped (the settings are given).</summary>
        public bool SkipGetCapabilities { get; set; }

        /// <summary>Gets or sets the spatial reference ids the service supports.</summary>
        public int[] SupportedSpatialReferenceIDs { get; set; }

        /// <summary>Gets or sets the image format asked for.</summary>
        public string ImageFormat { get; set; }

        /// <summary>Gets or sets the service title.</summary>
        public string Title { get; set; }

        /// <summary>Sets the extent of the service; the spatial reference follows it.</summary>
        public void SetFullExtent(Envelope extent)
        {
            FullExtent = extent;
            if (extent != null && extent.SpatialReference != null)
                SpatialReference = extent.SpatialReference;
        }

        /// <summary>
        /// The GetMap URL of the extent. From 1.3.0 on the reference system goes in CRS and, for
        /// geographic 4326, the box is given latitude first.
        /// </summary>
        public override void GetUrl(DynamicLayer.ImageParameters properties, OnUrlComplete onComplete)
        {
            var extent = properties.Extent;
            string baseUrl = string.IsNullOrEmpty(MapUrl) ? Url : MapUrl;
            bool v13 = string.CompareOrdinal(Version ?? "", "1.3") >= 0;
            int wkid = extent.SpatialReference != null ? extent.SpatialReference.WKID : 0;
            double[] box = v13 && wkid == 4326
                ? new[] { extent.YMin, extent.XMin, extent.YMax, extent.XMax }
                : new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax };
            var p = new List<string>
            {
                "SERVICE=WMS", "REQUEST=GetMap", "VERSION=" + Version,
                "LAYERS=" + Uri.EscapeDataString(string.Join(",", Layers ?? new string[0])),
                "STYLES=",
                "FORMAT=" + Uri.EscapeDataString(ImageFormat ?? "image/png"),
                "TRANSPARENT=TRUE",
                (v13 ? "CRS=" : "SRS=") + "EPSG:" + wkid.ToString(CultureInfo.InvariantCulture),
                "BBOX=" + string.Join(",", box.Select(d => d.ToString(CultureInfo.InvariantCulture))),
                "WIDTH=" + properties.Width.ToString(CultureInfo.InvariantCulture),
                "HEIGHT=" + properties.Height.ToString(CultureInfo.InvariantCulture)
            };
            onComplete(baseUrl + (baseUrl.Contains("?") ? "&" : "?") + string.Join("&", p), new DynamicLayer.ImageResult(extent));
        }
    }
}
