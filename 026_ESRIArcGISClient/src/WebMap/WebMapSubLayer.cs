/*
 * Describes one sublayer of a web map layer: its id, popup, URL, legend flag, layer definition,
 * refresh interval and optional in-memory FeatureSet. Two values do not map straight to the
 * serialized form. The refresh interval is stored as a number of minutes in
 * RefreshIntervalInternal, and the FeatureSet travels as a JSON-shaped dictionary under the custom
 * property "featureSet". The serialization hooks convert both in each direction. The private
 * ToDictionary and ToJsonArray helpers build that dictionary from nested dictionaries and arrays:
 * geometry, symbols and field domains are first turned into JSON text and then parsed back into
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Portal.Utils;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.WebMap.Utils;

namespace ESRI.ArcGIS.Client.WebMap
{
  [DataContract]
  public sealed class WebMapSubLayer : WebMapObject
  {
    #region constructors
    #endregion

    #region public properties

    [DataMember(Name = "id", EmitDefaultValue = false)]
    public int? Id
    {
      get
      {
        return _id;
      }
      set
      {
        if (_id != value)
        {
          _id = value;
          OnPropertyChanged("Id");
        }
      }
    }

    [DataMember(Name = "popupInfo", EmitDefaultValue = false)]
    public PopupInfo PopupInfo
    {
      get
      {
        return _popupInfo;
      }
      set
      {
        if (_popupInfo != value)
        {
          _popupInfo = value;
          OnPropertyChanged("PopupInfo");
        }
      }
    }

    [DataMember(Name = "layerUrl", EmitDefaultValue = false)]
    public string LayerUrl
    {
      get
      {
        return _layerUrl;
      }
      set
      {
        if (_layerUrl != value)
        {
          _layerUrl = value;
          OnPropertyChanged("LayerUrl");
        }
      }
    }

    /// <summary>
    /// This property has no DataMember attribute, so it is saved and loaded only through the
    /// "featureSet" custom property handled in the hooks below.
    /// </summary>
    public FeatureSet FeatureSet
    {
      get
      {
        return _featureSet;
      }
      set
      {
        if (_featureSet != value)
        {
          _featureSet = value;
          OnPropertyChanged("FeatureSet");
        }
      }
    }

    [DataMember(Name = "showLegend", EmitDefaultValue = false)]
    public bool? ShowLegend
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

    [DataMember(Name = "layerDefinition", EmitDefaultValue = false)]
    public LayerDefinition LayerDefinition
    {
      get
      {
        return _layerDefinition;
      }
      set
      {
        if (_layerDefinition != value)
        {
          _layerDefinition = value;
          OnPropertyChanged("LayerDefinition");
        }
      }
    }

    /// <summary>
    /// The serialized interval is a number of minutes. Code should use RefreshInterval, because
    /// this value is refreshed only by the hooks.
    /// </summary>
    [DataMember(Name = "refreshInterval", EmitDefaultValue = false)]
    internal double? RefreshIntervalInternal { get; set; }

    public TimeSpan? RefreshInterval
    {
      get
      {
        return _refreshInterval;
      }
      set
      {
        if (_refreshInterval != value)
        {
          _refreshInterval = value;
          OnPropertyChanged("RefreshInterval");
        }
      }
    }
    #endregion

    #region private methods

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext ctx)
    {
      // If the custom property is missing or is not a dictionary, FeatureSet keeps its current
      // value.
      var featureSetDict = GetCustomProperty("featureSet") as IDictionary<string, object>;
      if (featureSetDict != null)
      {
        this.FeatureSet = FeatureSet.FromDictionary(featureSetDict);
      }
      // The value is read as minutes, so 1.5 becomes 90 seconds. A missing value sets
      // RefreshInterval to null.
      RefreshInterval = RefreshIntervalInternal != null ? (TimeSpan?)TimeSpan.FromMinutes(RefreshIntervalInternal.Value) : null;
    }

    [OnSerializing]
    internal void OnSerializing(StreamingContext ctx)
    {
      // The IsSerializing flag is raised while the custom property is being updated and is cleared
      // after the interval has been converted.
      IsSerializing = true;
      IDictionary<string, object> featureSetDict = ToDictionary(FeatureSet);
      if (featureSetDict != null)
      {
        AddCustomProperty("featureSet", featureSetDict);
      }
      else
      {
        // A null FeatureSet removes any earlier "featureSet" entry, so an outdated set is not
        // written out.
        DeleteCustomProperty("featureSet");
      }
      // This is the reverse of the read step: 90 seconds is stored as 1.5.
      RefreshIntervalInternal = RefreshInterval != null ? (double?)RefreshInterval.Value.TotalMinutes : null;
      IsSerializing = false;
    }

    internal override void OnDeserialized()
    {
      OnDeserialized(new StreamingContext());
    }

    internal override void OnSerializing()
    {
      OnSerializing(new StreamingContext());
    }

    /// <summary>
    /// Keys whose source value is null are left out. For example, a set with no spatial reference
    /// produces a dictionary without a "spatialReference" key.
    /// </summary>
    private static IDictionary<string, object> ToDictionary(FeatureSet featureSet)
    {
      if (featureSet == null)
      {
        return null;
      }

      var featureSetDict = new Dictionary<string, object>();

      featureSetDict.Add("geometryType", JsonWriter.ToEsriGeometryType(featureSet.GeometryType));

      var sref = ToDictionary(featureSet.SpatialReference);

      if (sref != null)
      {
        featureSetDict.Add("spatialReference", sref);
      }

      var fields = ToJsonArray(featureSet.Fields);

      if (fields != null)
      {
        featureSetDict.Add("fields", fields);
      }

      var features = ToJsonArray(featureSet.Features);

      if (features != null)
      {
        featureSetDict.Add("features", features);
      }

      return featureSetDict;
    }

    private static IDictionary<string, object> ToDictionary(SpatialReference spatialReference)
    {
      if (spatialReference == null)
      {
        return null;
      }

      var spatialReferenceDict = new Dictionary<string, object>();

      // WKT is written only when WKID is below 1 and the WKT text is not empty. In every other
      // case "wkid" is written, even when its value is 0.
      if (spatialReference.WKID < 1 && !string.IsNullOrEmpty(spatialReference.WKT))
      {
        spatialReferenceDict.Add("wkt", spatialReference.WKT);
      }
      else
      {
        spatialReferenceDict.Add("wkid", spatialReference.WKID);

        // A vertical coordinate system id is added only when it is positive.
        if (spatialReference.VcsWKID > 0)
        {
          spatialReferenceDict.Add("vcsWkid", spatialReference.VcsWKID);
        }
      }

      return spatialReferenceDict;
    }

    /// <summary>
    /// A null input gives null, so the caller leaves the key out. An empty input gives an empty
    /// array.
    /// </summary>
    internal static object[] ToJsonArray(IEnumerable<Field> fields)
    {
      if (fields == null)
      {
        return null;
      }

      return fields.Select(f => ToDictionary(f)).ToArray();
    }

    private static IDictionary<string, object> ToDictionary(Field field)
    {
      // The "type" entry adds the prefix "esriFieldType" to the text of field.Type, so "String"
      // becomes "esriFieldTypeString".
      var fieldsDict = new Dictionary<string, object>
        {
          { "name", field.Name },
          { "type", string.Format("esriFieldType{0}", field.Type) },
          { "alias", field.Alias },
          { "editable", field.Editable },
          { "nullable", field.Nullable },
          { "length", field.Length }
        };

      if (field.Domain != null)
      {
        // The domain's JSON text is parsed back into a dictionary, so it nests as an object
        // instead of as a quoted string.
        var domainStr = field.Domain.ToJson(false);
        if (!string.IsNullOrEmpty(domainStr))
        {
          var domainDict = new JavaScriptSerializer().DeserializeObject(domainStr) as IDictionary<string, object>;
          fieldsDict.Add("domain", domainDict);
        }
      }

      return fieldsDict;
    }

    private static object[] ToJsonArray(IEnumerable<Graphic> graphics)
    {
      if (graphics == null)
      {
        return null;
      }

      return graphics.Select(g => ToDictionary(g)).ToArray();
    }

    private static IDictionary<string, object> ToDictionary(Graphic graphic)
    {
      var graphicDict = new Dictionary<string, object>();

      if (graphic.Geometry != null)
      {
        var geomStr = JsonWriter.GeometryToJson(graphic.Geometry);
        if (!string.IsNullOrEmpty(geomStr))
        {
          var geomDict = new JavaScriptSerializer().DeserializeObject(geomStr) as IDictionary<string, object>;
          graphicDict.Add("geometry", geomDict);
        }
      }

      // The "attributes" key is added only when the graphic has at least one attribute.
      if (graphic.Attributes.Any())
      {
        graphicDict.Add("attributes", graphic.Attributes);
      }

      // Only symbols that implement IJsonSerializable are written. Any other symbol is left out of
      // the output.
      if (graphic.Symbol is IJsonSerializable)
      {
        var symbolStr = ((IJsonSerializable)graphic.Symbol).ToJson();

        if (!string.IsNullOrEmpty(symbolStr))
        {
          var symbolDict = new JavaScriptSerializer().DeserializeObject(symbolStr) as IDictionary<string, object>;
          graphicDict.Add("symbol", symbolDict);
        }
      }

      return graphicDict;
    }
    #endregion

    #region data
    private int? _id;
    private PopupInfo _popupInfo;
    private string _layerUrl;
    private FeatureSet _featureSet;
    private bool? _showLegend;
    private LayerDefinition _layerDefinition;
    private TimeSpan? _refreshInterval;
    #endregion
  }
}
