using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Mapping.WebMapSerialCode;
using Esri.ArcGISRuntime.WebMap;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Represents the basemap of a webmap.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public sealed class BaseMap : WebMapObject
  {
    private string _title;
    private IList<WebMapLayer> _layers;

    /// <summary>
    /// Title of the basemap
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "title")]
    public string Title 
    { 
      get 
      { 
        return _title; 
      } 
      set 
      {
        // Raises a notification only when the value actually changes; strings compare by value.
        if (_title != value)
        {
          _title = value;
          OnPropertyChanged("Title");
        }
      }
    }

    /// <summary>
    /// The basemap layers.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "baseMapLayers")]
    public IList<WebMapLayer> Layers
    {
      get { return _layers; }
      set
      {
        // Lists compare by reference, so adding to or removing from the current list raises
        // nothing.
        if (_layers != value)
        {
          _layers = value;
          OnPropertyChanged("Layers");
        }
      }
    }

    /// <summary>
    /// Converts a JSON string representation (ie. WebMap from geoprocessing service) to an basemap.
    /// </summary>
    /// <param name="json">The JSON version of a WebMap <see cref="BaseMap"/></param>
    /// <returns></returns>
    public static new BaseMap FromJson(string json)
    {
      // The new keyword hides the base FromJson so that callers get a BaseMap back.
      return WebMapObject.FromJson<BaseMap>(json);
    }
  }
}
