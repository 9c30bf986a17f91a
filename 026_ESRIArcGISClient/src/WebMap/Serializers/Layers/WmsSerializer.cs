/*
 * Builds a WmsLayer from the web map layer entry after flattening the entry to a JSON-style
 * dictionary, and copies each known key only when it is present. The stored extent, sublayer
 * descriptions, visible layer names, supported spatial reference IDs, image format and title are
 * read in turn. Malformed extent data is dropped without failing the whole layer. The spatial
 * reference handed to onComplete is the caller's, or, when that is null, the first supported ID
 * the entry lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit.DataSources;

namespace ESRI.ArcGIS.Client.WebMap.Serializers.Layers
{
    /// <summary>
    /// Deserializes layers of type WMS
    /// </summary>
    internal class WmsSerializer : ILayerDeserializer
    {
        public string TypeID
        {
            get { return "WMS"; }
        }

        
        public void Deserialize(WebMapLayer webMapLayer, SpatialReference sref, Action<Layer, SpatialReference> onComplete)
        {
            IDictionary<string, object> jsonDic = WebMapObject.ToDictionary(webMapLayer);
            Envelope extent = null;
            if (jsonDic.ContainsKey("extent"))
            {
                // The extent is expected as two coordinate pairs, bottom-left then top-right, in
                // WGS 84 (wkid 4326). For example, [[-120, 30], [-100, 45]] gives XMin -120, YMin
                // 30, XMax -100 and YMax 45. Any other shape leaves extent null.
                var points = jsonDic["extent"] as IEnumerable<object>;
                if (points != null && points.Count() == 2)
                {
                    var bl = points.First() as IEnumerable<object>;
                    var tr = points.Skip(1).First() as IEnumerable<object>;
                    if (bl != null && bl.Count() == 2 && tr != null && tr.Count() == 2)
                    {
                        extent = new Envelope(){SpatialReference = new SpatialReference(4326)};
                        try
                        {
                            extent.XMin = Convert.ToDouble(bl.First());
                            extent.YMin = Convert.ToDouble(bl.Skip(1).First());
                            extent.XMax = Convert.ToDouble(tr.First());
                            extent.YMax = Convert.ToDouble(tr.Skip(1).First());
                        }
                        catch
                        {
                            // Any conversion failure discards the whole envelope, so a half-filled
                            // extent never reaches the layer.
                            extent = null;
                            // Parsing points failed. Bail from using extent
                        }
                    }
                }
            }
            var wmsLayer = new WmsLayer();
            wmsLayer.SkipGetCapabilities = true;
            if (extent != null)
            {
                wmsLayer.SetFullExtent(extent);
            }

            // These values are read with as string, so a non-string value is stored as null rather
            // than throwing.
            if (jsonDic.ContainsKey("mapUrl"))
            {
                wmsLayer.MapUrl = jsonDic["mapUrl"] as string;
            }
            if (jsonDic.ContainsKey("url"))
            {
                wmsLayer.Url = jsonDic["url"] as string;
            }
            if (jsonDic.ContainsKey("version"))
            {
                wmsLayer.Version = jsonDic["version"] as string;
            }
            
            if (jsonDic.ContainsKey("layers"))
            {
                // The value must be enumerable, because the foreach does not guard against a null
                // cast result. Only entries that are Dictionary<string, object> and carry at least
                // one of name, title or legendURL are kept, and absent keys are filled with empty
                // strings.
                foreach (var item in (jsonDic["layers"] as System.Collections.IEnumerable))
                {
                    Dictionary<string, object> lyrInfo = item as Dictionary<string, object>;
                    if (lyrInfo != null)
                    {
                        if (lyrInfo.ContainsKey("name") || lyrInfo.ContainsKey("title") || lyrInfo.ContainsKey("legendURL"))
                        {
                            wmsLayer.LayerList.Add(
                                new WmsLayer.LayerInfo(
                                    lyrInfo.ContainsKey("name") ? (lyrInfo["name"] as string) : string.Empty,
                                    lyrInfo.ContainsKey("title") ? (lyrInfo["title"] as string) : string.Empty,
                                    lyrInfo.ContainsKey("legendURL") ? (lyrInfo["legendURL"] as string) : string.Empty
                                    ));
                        }
                    }
                }
            }

            if (jsonDic.ContainsKey("visibleLayers"))
            {
                var visibleLayers = new List<string>();
                foreach (var visStr in (jsonDic["visibleLayers"] as System.Collections.IEnumerable))
                {
                    // A non-string element becomes a null entry rather than being skipped.
                    visibleLayers.Add(visStr as string);
                }
                wmsLayer.Layers = visibleLayers.ToArray();
            }
            if (jsonDic.ContainsKey("spatialReferences"))
            {
                var wkid = new List<int>();
                foreach (var sr in (jsonDic["spatialReferences"] as System.Collections.IEnumerable))
                {
                    int tempWkid = -1;
                    // Each element is parsed from its text, so both numbers and numeric strings
                    // are accepted and anything else is skipped; for example, ["3857", 4326, "x"]
                    // yields [3857, 4326].
                    if (sr != null && int.TryParse(sr.ToString(), out tempWkid))
                    {
                        wkid.Add(tempWkid);
                    }
                }
                wmsLayer.SupportedSpatialReferenceIDs = wkid.ToArray();
                // The caller's spatial reference wins. Only when it is null does the first listed
                // ID (3857 in the example above) become the one reported.
                if (sref == null && wmsLayer.SupportedSpatialReferenceIDs != null && wmsLayer.SupportedSpatialReferenceIDs.Length > 0)
                {
                    sref = new SpatialReference(wmsLayer.SupportedSpatialReferenceIDs[0]);
                }
                
            }
            if (jsonDic.ContainsKey("format"))
            {
                var imageFormatString = jsonDic["format"] as string;
                // A bare subtype gets the MIME prefix, so "png" becomes "image/png" while
                // "image/jpeg" stays as it is. A missing key falls back to PNG below.
                if (!imageFormatString.StartsWith("image/"))
                {
                    imageFormatString = "image/" + imageFormatString;
                }
                wmsLayer.ImageFormat = imageFormatString;
            }
            else
            {
                wmsLayer.ImageFormat = "image/png";
            }

            if (jsonDic.ContainsKey("title"))
            {
                wmsLayer.Title = jsonDic["title"] as string;
            }

            // Return deserialized layer
            onComplete.Invoke(wmsLayer, sref);
        }
    }
}
