using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Represents a basemap in a web map json.
  /// </summary>
  /// <since>10.3</since>
  [DataContract]
  public sealed class Basemap : WebMapObject
  {
    private string _title;
    /// <summary>
    /// Stored under "baseMapLayers". During parsing, layers without "showLegend" get ShowLegend
    /// false. The setter notifies only when the list reference changes, not when items are added or
    /// removed.
    /// </summary>
    private IList<WebMapLayer> _layers;

    /// <summary>
    /// Title of the basemap.
    /// </summary>
    [DataMember(Name = "title")]
    public string Title
    {
      get
      {
        return _title;
      }

      set
      {
        if (_title != value)
        {
          _title = value;
          OnPropertyChanged("Title");
        }
      }
    }

    /// <summary>
    /// List of the basemap layers.
    /// </summary>
    [DataMember(Name = "baseMapLayers")]
    public IList<WebMapLayer> Layers
    {
      get
      {
        return _layers;
      }

      set
      {
        if (_layers != value)
        {
          _layers = value;
          OnPropertyChanged("Layers");
        }
      }
    }

    /// <summary>
    /// Construct a new Basemap object from a JSON string.
    /// </summary>
    /// <param name="json"></param>
    /// <returns></returns>
    /// <since>10.3</since>
    public static Basemap FromJson(string json)
    {
      // Unknown keys in the JSON are kept as custom properties.
      return FromJson<Basemap>(json);
    }
  }
}
