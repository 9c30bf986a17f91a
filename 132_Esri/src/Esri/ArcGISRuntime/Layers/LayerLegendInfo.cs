using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>Class to provide legend layer information.</summary>
  public sealed class LayerLegendInfo
  {
    /// <summary>
    /// Gets or sets the name of the layer in a <see cref="T:System.String" />.
    /// </summary>
    public string LayerName { get; set; }

    /// <summary>
    /// Gets or sets the description of the layer in a <see cref="T:System.String" />.
    /// </summary>
    public string LayerDescription { get; set; }

    /// <summary>
    /// Gets or sets the type of layer in a <see cref="T:System.String" />.
    /// </summary>
    public string LayerType { get; set; }

    /// <summary>
    /// Gets or sets the layer ID.
    /// </summary>
    public int SubLayerID { get; set; }

    /// <summary>
    /// Gets or sets the minimum scale of the layer.
    /// </summary>
    public double MinimumScale { get; set; }

    /// <summary>
    /// Gets or sets the maximum scale of the layer.
    /// </summary>
    public double MaximumScale { get; set; }

    /// <summary>
    /// Gets or sets the a <see cref="T:System.Boolean" /> indicating whether the layer is hidden or not.
    /// </summary>
    public bool IsHidden { get; set; }

    /// <summary>
    /// Gets or sets an <see cref="T:System.Collections.Generic.IEnumerable`1" /> of type type <see cref="T:Esri.ArcGISRuntime.Layers.LayerLegendInfo" />
    /// which corresponds to the Legends contained within this <see cref="T:Esri.ArcGISRuntime.Layers.LayerLegendInfo" />.
    /// </summary>
    public IEnumerable<LayerLegendInfo> LayerLegendInfos { get; set; }

    /// <summary>
    /// Gets or sets an <see cref="T:System.Collections.Generic.IEnumerable`1" /> of type type <see cref="T:Esri.ArcGISRuntime.Layers.LegendItemInfo" />
    /// to the legend items defined within this <see cref="T:Esri.ArcGISRuntime.Layers.LayerLegendInfo" />.
    /// </summary>
    public IEnumerable<LegendItemInfo> LegendItemInfos { get; set; }

    /// <summary>
    /// Builds one layer's legend from a parsed service reply. A null dictionary gives null.
    /// </summary>
    internal static async Task<LayerLegendInfo> FromDictionary(IDictionary<string, object> dictionary, string serviceUrl)
    {
      if (dictionary == null)
        return (LayerLegendInfo) null;
      // A missing key leaves its default: 0 for numbers, null for strings and LegendItemInfos.
      // LayerDescription, IsHidden and LayerLegendInfos are never set here.
      LayerLegendInfo result = new LayerLegendInfo();
      if (dictionary.ContainsKey("layerId"))
        result.SubLayerID = Convert.ToInt32(dictionary["layerId"]);
      if (dictionary.ContainsKey("layerName"))
        result.LayerName = dictionary["layerName"] as string;
      if (dictionary.ContainsKey("layerType"))
        result.LayerType = dictionary["layerType"] as string;
      if (dictionary.ContainsKey("minScale"))
        result.MinimumScale = Convert.ToDouble(dictionary["minScale"], (IFormatProvider) CultureInfo.InvariantCulture);
      if (dictionary.ContainsKey("maxScale"))
        result.MaximumScale = Convert.ToDouble(dictionary["maxScale"], (IFormatProvider) CultureInfo.InvariantCulture);
      if (dictionary.ContainsKey("legend"))
      {
        IEnumerable enumerable = dictionary["legend"] as IEnumerable;
        if (enumerable != null)
        {
          // The service URL plus the layer ID: a serviceUrl of svc with layerId 3 gives svc/3.
          // When no service URL is given, null is passed to each item.
          string str = !string.IsNullOrEmpty(serviceUrl) ? string.Format("{0}/{1}", (object) serviceUrl, (object) result.SubLayerID) : (string) null;
          List<LegendItemInfo> legendItemInfoList = new List<LegendItemInfo>();
          // foreach casts each element to IDictionary<string, object>. Any other element type
          // throws InvalidCastException.
          foreach (IDictionary<string, object> dictionary1 in enumerable)
          {
            // Items are awaited one at a time, so the list keeps the reply's order. A null result
            // is dropped.
            LegendItemInfo legendItemInfo = await LegendItemInfo.FromDictionary(dictionary1, str);
            if (legendItemInfo != null)
              legendItemInfoList.Add(legendItemInfo);
          }
          // Set only when legend is present and enumerable. An empty legend gives an empty list
          // rather than null.
          result.LegendItemInfos = (IEnumerable<LegendItemInfo>) legendItemInfoList;
        }
      }
      return result;
    }
  }
}
