using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>
  /// One layer of a web map (a basemap layer or an operational layer). The layer type decides
  /// which reader builds the map layer; keys the model does not know (such as 'mode', 'bandIds' or
  /// 'templateUrl') stay in the custom properties for those readers.
  /// </summary>
  [DataContract]
  public sealed class WebMapLayer : WebMapObject
  {
    private string _id;
    private string _itemId;
    private string _url;
    private string _title;
    private string _type;
    private bool _visibility;
    private double _opacity;
    private bool _showLegend;
    private bool _isReference;
    private double _minimumScale;
    private double _maximumScale;
    private IList<int> _visibleLayers;
    private IList<WebMapSubLayer> _subLayers;
    private PopupInfo _popupInfo;
    private FeatureCollection _featureCollection;
    private LayerDefinition _layerDefinition;

    public WebMapLayer()
    {
      // A layer the Json says nothing about is visible, opaque and in the legend.
      _visibility = true;
      _opacity = 1;
      _showLegend = true;
    }

    /// <summary>Corresponds to the 'id' property.</summary>
    [DataMember(Name = "id", EmitDefaultValue = false)]
    public string Id
    {
      get { return _id; }
      set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } }
    }

    /// <summary>The id of the portal item the layer comes from. Corresponds to the 'itemId' property.</summary>
    [DataMember(Name = "itemId", EmitDefaultValue = false)]
    public string ItemId
    {
      get { return _itemId; }
      set { if (_itemId != value) { _itemId = value; OnPropertyChanged("ItemId"); } }
    }

    /// <summary>Corresponds to the 'url' property.</summary>
    [DataMember(Name = "url", EmitDefaultValue = false)]
    public string Url
    {
      get { return _url; }
      set { if (_url != value) { _url = value; OnPropertyChanged("Url"); } }
    }

    /// <summary>Corresponds to the 'title' property.</summary>
    [DataMember(Name = "title", EmitDefaultValue = false)]
    public string Title
    {
      get { return _title; }
      set { if (_title != value) { _title = value; OnPropertyChanged("Title"); } }
    }

    /// <summary>
    /// The type of a layer that is no map, image or feature service (for example "CSV", "KML",
    /// "WMS", "OpenStreetMap", "BingMapsRoad"). Corresponds to the 'type' property.
    /// </summary>
    [DataMember(Name = "type", EmitDefaultValue = false)]
    public string Type
    {
      get { return _type; }
      set { if (_type != value) { _type = value; OnPropertyChanged("Type"); } }
    }

    /// <summary>Corresponds to the 'visibility' property.</summary>
    [DataMember(Name = "visibility")]
    public bool Visibility
    {
      get { return _visibility; }
      set { if (_visibility != value) { _visibility = value; OnPropertyChanged("Visibility"); } }
    }

    /// <summary>Corresponds to the 'opacity' property.</summary>
    [DataMember(Name = "opacity")]
    public double Opacity
    {
      get { return _opacity; }
      set { if (_opacity != value) { _opacity = value; OnPropertyChanged("Opacity"); } }
    }

    /// <summary>Corresponds to the 'showLegend' property.</summary>
    [DataMember(Name = "showLegend")]
    public bool ShowLegend
    {
      get { return _showLegend; }
      set { if (_showLegend != value) { _showLegend = value; OnPropertyChanged("ShowLegend"); } }
    }

    /// <summary>A basemap layer drawn above the operational layers. Corresponds to the 'isReference' property.</summary>
    [DataMember(Name = "isReference", EmitDefaultValue = false)]
    public bool IsReference
    {
      get { return _isReference; }
      set { if (_isReference != value) { _isReference = value; OnPropertyChanged("IsReference"); } }
    }

    /// <summary>Corresponds to the 'minScale' property.</summary>
    [DataMember(Name = "minScale", EmitDefaultValue = false)]
    public double MinimumScale
    {
      get { return _minimumScale; }
      set { if (_minimumScale != value) { _minimumScale = value; OnPropertyChanged("MinimumScale"); } }
    }

    /// <summary>Corresponds to the 'maxScale' property.</summary>
    [DataMember(Name = "maxScale", EmitDefaultValue = false)]
    public double MaximumScale
    {
      get { return _maximumScale; }
      set { if (_maximumScale != value) { _maximumScale = value; OnPropertyChanged("MaximumScale"); } }
    }

    /// <summary>The ids of the sublayers shown. Corresponds to the 'visibleLayers' property.</summary>
    [DataMember(Name = "visibleLayers", EmitDefaultValue = false)]
    public IList<int> VisibleLayers
    {
      get { return _visibleLayers; }
      set { if (_visibleLayers != value) { _visibleLayers = value; OnPropertyChanged("VisibleLayers"); } }
    }

    /// <summary>The sublayer settings of a map service. Corresponds to the 'layers' property.</summary>
    [DataMember(Name = "layers", EmitDefaultValue = false)]
    public IList<WebMapSubLayer> SubLayers
    {
      get { return _subLayers; }
      set { if (_subLayers != value) { _subLayers = value; OnPropertyChanged("SubLayers"); } }
    }

    /// <summary>Corresponds to the 'popupInfo' property.</summary>
    [DataMember(Name = "popupInfo", EmitDefaultValue = false)]
    public PopupInfo PopupInfo
    {
      get { return _popupInfo; }
      set { if (_popupInfo != value) { _popupInfo = value; OnPropertyChanged("PopupInfo"); } }
    }

    /// <summary>Features held in the web map itself. Corresponds to the 'featureCollection' property.</summary>
    [DataMember(Name = "featureCollection", EmitDefaultValue = false)]
    public FeatureCollection FeatureCollection
    {
      get { return _featureCollection; }
      set { if (_featureCollection != value) { _featureCollection = value; OnPropertyChanged("FeatureCollection"); } }
    }

    /// <summary>Corresponds to the 'layerDefinition' property.</summary>
    [DataMember(Name = "layerDefinition", EmitDefaultValue = false)]
    public LayerDefinition LayerDefinition
    {
      get { return _layerDefinition; }
      set { if (_layerDefinition != value) { _layerDefinition = value; OnPropertyChanged("LayerDefinition"); } }
    }
  }
}
