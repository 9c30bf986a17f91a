/*
 * Builds a legend description for one sub-layer from a parsed key/value dictionary, reading
 * whichever known keys are present. Each entry of the legend list becomes a LegendItemInfo through
 * that type's own FromDictionary. The service URL and sub-layer ID are joined into a layer URL
 * that item parsing uses to resolve bare image names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace ESRI.ArcGIS.Client{
public sealed class LayerLegendInfo
{
public string LayerName { get; set; }
public string LayerDescription {get;set;}
public string LayerType { get; set; }
public int SubLayerID { get; set; }
public double MinimumScale { get; set; }
public double MaximumScale { get; set; }
public bool IsHidden { get; set; }
public IEnumerable<LayerLegendInfo> LayerLegendInfos { get; set; }
public IEnumerable<LegendItemInfo> LegendItemInfos { get; set; }
internal static LayerLegendInfo FromDictionary(IDictionary<string, object> dictionary, string serviceUrl)
{
if (dictionary == null)
    return null;
LayerLegendInfo layerLegendInfo = new LayerLegendInfo();
// Absent keys leave defaults, so SubLayerID, MinimumScale and MaximumScale stay 0.
if (dictionary.ContainsKey("layerId"))
    layerLegendInfo.SubLayerID = Convert.ToInt32(dictionary["layerId"]);
if (dictionary.ContainsKey("layerName"))
    layerLegendInfo.LayerName = dictionary["layerName"] as string;
if (dictionary.ContainsKey("layerType"))
    layerLegendInfo.LayerType = dictionary["layerType"] as string;
if (dictionary.ContainsKey("minScale"))
    layerLegendInfo.MinimumScale = Convert.ToDouble(dictionary["minScale"], CultureInfo.InvariantCulture);
if (dictionary.ContainsKey("maxScale"))
    layerLegendInfo.MaximumScale = Convert.ToDouble(dictionary["maxScale"], CultureInfo.InvariantCulture);
if (dictionary.ContainsKey("legend"))
{
var legendItems = dictionary["legend"] as System.Collections.IEnumerable;
if (legendItems != null)
{
// With serviceUrl S and layerId 3 this gives S/3; a null or empty serviceUrl leaves it null, so
// items skip their url branch and use only embedded image data.
var layerUrl = string.IsNullOrEmpty(serviceUrl) ? null : string.Format("{0}/{1}", serviceUrl, layerLegendInfo.SubLayerID);
var legendItemInfos = new List<LegendItemInfo>();
foreach (IDictionary<string, object> dict in legendItems)
{
    var item = LegendItemInfo.FromDictionary(dict, layerUrl);
    if (item != null)
        legendItemInfos.Add(item);
}
layerLegendInfo.LegendItemInfos = legendItemInfos;
}
}
return layerLegendInfo;
}
}
}
