using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
  /// <summary>
  /// Represents feature collection.
  /// </summary>
  [DataContract]
  public sealed class FeatureCollection : WebMapObject
  {
    private IList<WebMapSubLayer> _subLayers;
    /// <summary>
    /// "showLegend" emits default values, so false is written explicitly.
    /// </summary>
    private bool _showLegend;

    /// <summary>
    /// Initializes a new istance of the <see cref="FeatureCollection"/>.
    /// </summary>
    public FeatureCollection()
    {
      // Stays true when the JSON has no "showLegend" key, because FromDictionary only sets keys
      // that are present.
      this.ShowLegend = true;
    }

    /// <summary>
    /// List of sub-layers.
    /// Usually contains one item with feature collection indeigits and/or feaure layer indices used for presentation of one data source.
    /// But can contain a list of such items if features collection and feature layer(s) come form different data sources.
    /// </summary>
    [DataMember(Name = "layers")]
    public IList<WebMapSubLayer> SubLayers
    {
      get
      {
        return _subLayers;
      }

      set
      {
        if (_subLayers != value)
        {
          _subLayers = value;
          OnPropertyChanged("SubLayers");
        }
      }
    }

    /// <summary>
    /// True if a legend entry should be shown for this layer; if false, layer will not be visible in the table of contents.
    /// </summary>
    [DataMember(Name = "showLegend")]
    public bool ShowLegend
    {
      get
      {
        return _showLegend;
      }

      set
      {
        if (_showLegend != value)
        {
          _showLegend = value;
          OnPropertyChanged("ShowLegend");
        }
      }
    }

    [OnDeserializing]
    private void OnDeserializing(StreamingContext ctx)
    {
      // A missing "showLegend" means the legend is shown.
      _showLegend = true;
    }
  }
}
