using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using Esri.ArcGISRuntime.Geometry;
using System.Device.Location;
using Esri.ArcGISRuntime.Tasks;
using System.IO;
using Esri.ArcGISRuntime.Tasks.Query;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.Tasks.Query
{
  /// <summary>
  /// A simple class defining the parameters for an identify operation.
  /// </summary>
  public sealed class IdentifyParameter
  {

    private Geometry.Geometry m_Geometry;
    private Envelope m_MapExtent;

    /// <summary>
    /// A constructor for the parameters used by an <see cref="IdentifyTask">identify operation</see>.
    /// </summary>
    /// <param name="geometry">A Geometry or derived class that identifies the identify location. Must not be be null.</param>
    /// <param name="mapExtent">An Envelope to use as a filter criteria during identification. Must not be be null.</param>
    /// <param name="tolerance">The tolerance, in pixels, to identify pixels around the identify location specified in the input 
    /// geometry to determine how much area around the location can be searched. The popup identifies the layers or features (attributes)
    /// within this tolerance.</param>
    /// <param name="height">height in pixels of the map window to use for spatial filtering</param>
    /// <param name="width">width in pixels of the map window to use for spatial filtering</param>
    /// <param name="dpi">The dpi of the screen; this is typically set to 96.</param>
    public IdentifyParameter(Geometry.Geometry geometry, Envelope mapExtent, int tolerance, int height, int width, float dpi = 96)
    {
      // Assigned through the setters, so a null geometry or map extent throws right away.
      Geometry = geometry;
      MapExtent = mapExtent;
      Tolerance = tolerance;
      Height = height;
      Width = width;
      Dpi = dpi;

      // NaN and -1 act as "not set" markers; GetParameters leaves those keys out.
      ReturnGeometry = true;
      MaxAllowableOffset = double.NaN;
      GeometryPrecision = -1;

      // The lists start empty rather than null, so callers can add to them directly.
      LayerIDs = new List<int>();
      LayerDefinitions = new List<Layers.LayerDefinition>();
      LayerTimeOptions = new List<Layers.LayerTimeOptions>();
      DynamicLayerInfos = new List<Layers.DynamicLayerInfo>();
    }

    /// <summary>
    /// Geometry to identify. The type of geometry to identify must be specified in the <see cref="Geometry.Geometry.SpatialReference"/>
    /// </summary>
    public Geometry.Geometry Geometry
    {
      get { return m_Geometry; }
      set
      {
        if (value == null) throw new ArgumentNullException("Geometry", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
        m_Geometry = value;
      }
    }

    /// <summary>
    /// Spatial Reference for returned geometries
    /// </summary>
    public SpatialReference SpatialReference { get; set; }

    /// <summary>
    /// Defines a set of layer definitions for each layer and associates each layer with its definition expression.
    /// </summary>
    public IList<Esri.ArcGISRuntime.Layers.LayerDefinition> LayerDefinitions { get; set; }

    /// <summary>
    /// The minimum and maximum time (timestamp) of the visible time range.
    /// </summary>
    public TimeExtent TimeExtent { get; set; }

    /// <summary>
    /// Allows you to specify options for individual layers.
    /// </summary>
    public IList<Esri.ArcGISRuntime.Layers.LayerTimeOptions> LayerTimeOptions { get; set; }

    /// <summary>
    /// Specifies which layers should be identified. Possible values include All, Top, or Visible.
    /// </summary>
    public LayerOption LayerOption { get; set; }
    /// <summary>
    /// List of layers ids you want to search.
    /// </summary>
    public IList<int> LayerIDs { get; set; }

    /// <summary>
    /// The tolerance, in pixels, to identify pixels around the identify location specified in the input 
    /// geometry to determine how much area around the location can be searched. The popup identifies the layers or features (attributes)
    /// within this tolerance.
    /// </summary>
    public int Tolerance { get; set; }

    /// <summary>
    /// An envelope that defines the current map extent and helps the server find the intersection with the fields for querying. 
    /// Used to filter the results from the identify operation.
    /// </summary>
    public Envelope MapExtent
    {
      get { return m_MapExtent; }
      set
      {
        if (value == null) throw new ArgumentNullException("MapExtent", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
        m_MapExtent = value;
      }
    }

    /// <summary>
    /// Width of the map in pixels
    /// </summary>
    public int Width { get; set; }

    /// <summary>
    /// Height of the map in pixels
    /// </summary>
    public int Height { get; set; }

    /// <summary>
    /// dpi of the map
    /// </summary>
    public float Dpi { get; set; }

    /// <summary>
    /// Return the geometry associated with the result or not; default is true.
    /// </summary>
    public bool ReturnGeometry { get; set; }

    /// <summary>
    /// Determines how to simplify geometries. All points of the simplified geometry are within a certain distance from 
    /// the corresponding points in the original geometry. This is the default if no other parameter is specified.
    /// </summary>
    public double MaxAllowableOffset { get; set; }

    /// <summary>
    /// Specifies the number of decimal places in the query reponse.
    /// </summary>
    public int GeometryPrecision { get; set; }

    /// <summary>
    /// The dynamic layer information, which is used to allow explicit definition of table/layer in  map, 
    /// can be specified here.
    /// </summary>
    public IList<Esri.ArcGISRuntime.Layers.DynamicLayerInfo> DynamicLayerInfos { get; set; }

    /// <summary>
    /// If true, Z values will be included in the results if the feature has Z values. 
    /// Otherwise, Z values are not returned. The default is false. This parameter only applies if returnGeometry is true. 
    /// </summary>
    public bool ReturnZ { get; set; }

    /// <summary>
    /// If true, M values will be included in the results if the feature has M values.
    /// Otherwise, M values are not returned. The default is false. This parameter only applies if returnGeometry is true. 
    /// </summary>
    public bool ReturnM { get; set; }

    /// <summary>
    /// Specifies the geodatabase version to display.
    /// </summary>
    public string GeodatabaseVersion { get; set; }

    internal IDictionary<string, string> GetParameters(bool autoNormalize)
    {
      // Throws ArgumentNullException even for a negative size or a NaN dpi. A width or height of
      // zero passes. Every DynamicLayerInfo must have a Source.
      if ((Geometry == null) || (MapExtent== null) ||
        (Width < 0) || (Height < 0) ||
        (float.IsNaN(Dpi)) ||
        (DynamicLayerInfos != null && this.DynamicLayerInfos.FirstOrDefault(d => d.Source == null) != null))
        throw new ArgumentNullException("Required parameter is missing.");

      var parameters = new Dictionary<string, string>();
      Geometry.Geometry geom;
      if (this.Geometry != null)
      {
        // Adjust the geometry, depending on the spatial reference.
        geom = autoNormalize && (Geometry.SpatialReference != null) ?
                      GeometryEngine.NormalizeCentralMeridianOfGeometry(this.Geometry) :
                      this.Geometry;
   
        parameters["geometry"] = geom.ToJson();
        // The enum name gets a prefix; for example, Polygon becomes "esriGeometryPolygon".
        parameters["geometryType"] = string.Format("esriGeometry{0}", geom.GeometryType);
      }

      if (SpatialReference != null )
      {
        // Sends the WKID when it is positive, otherwise the full spatial reference JSON.
        parameters["sr"] = SpatialReference.Wkid > 0 ? SpatialReference.Wkid.ToString(CultureInfo.InvariantCulture) : SpatialReference.ToJson();
      }

      if (LayerDefinitions != null && LayerDefinitions.Count > 0)
      {
        StringBuilder builder = new StringBuilder();
        using(JsonWriter writer = new JsonWriter(new StringWriter(builder)))
        {
          writer.StartObject();
          foreach (var layerDefinition in LayerDefinitions)
          {
            // Written as an object keyed by layer ID, for example {"0":"POP > 1000"}.
            writer.WriteProperty(layerDefinition.LayerID.ToString(CultureInfo.InvariantCulture), layerDefinition.Definition);
          }
          writer.EndObject();
        }
        parameters["layerDefs"] = builder.ToString();
      }

      if (TimeExtent != null)
      {
        parameters["time"] = TimeExtent.ToJson();
      }

      if (LayerTimeOptions != null && LayerTimeOptions.Count > 0)
      {
        StringBuilder builder = new StringBuilder();
        using (JsonWriter writer = new JsonWriter(new StringWriter(builder)))
        {
          writer.StartObject();
          foreach (var layerOption in LayerTimeOptions)
          {
            // The property name is followed by the option's raw JSON, not a quoted string.
            writer.StartProperty(layerOption.LayerID.ToString(CultureInfo.InvariantCulture));
            //Note: we are delegating this to another type (same way other suds do it) so we need to write out as JSON Value
            writer.WriteJsonValue(layerOption.ToJson());
          }
          writer.EndObject();
        }
        parameters["layerTimeOptions"] = builder.ToString();
      }

      if (LayerIDs != null && LayerIDs.Count > 0)
      {
        // The option name comes first; for example, Visible with IDs 1 and 3 gives "visible:1,3".
        // Without IDs only the option name is sent.
        parameters["layers"] = string.Format("{0}:{1}", this.LayerOption.ToString().ToLowerInvariant(), string.Join(",", this.LayerIDs));
      }
      else
      {
        parameters["layers"] = this.LayerOption.ToString().ToLowerInvariant();
      }
      parameters["tolerance"] = this.Tolerance.ToString(CultureInfo.InvariantCulture);

      if (MapExtent != null)
      {
        // Invariant culture keeps the decimal separator a dot, which keeps the commas between the
        // four values unambiguous.
        parameters["mapExtent"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", 
        MapExtent.XMin, MapExtent.YMin, MapExtent.XMax, MapExtent.YMax);
      }
      // Sent as "width,height,dpi"; for example, "800,600,96".
      parameters["imageDisplay"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", Width, Height, Dpi);
      // The server expects lower-case "true" or "false".
      parameters["returnGeometry"] = this.ReturnGeometry.ToString().ToLower();
      if (!double.IsNaN(this.MaxAllowableOffset))
      {
        parameters["maxAllowableOffset"] = this.MaxAllowableOffset.ToString(CultureInfo.InvariantCulture);
      }
      // Zero is sent; only negative values are left out.
      if (this.GeometryPrecision >= 0)
      {
        parameters["geometryPrecision"] = this.GeometryPrecision.ToString(CultureInfo.InvariantCulture);
      }

      if ((this.DynamicLayerInfos != null) && (this.DynamicLayerInfos.Count > 0))
      {
        List<string> jsonList = new List<string>();
        foreach (var layerInfo in DynamicLayerInfos)
        {
          // Each dynamic layer embeds the first layer definition and time option whose LayerID
          // matches its ID.
          var definition = (this.LayerDefinitions != null) ?
            this.LayerDefinitions.FirstOrDefault(l => l.LayerID == layerInfo.ID) : null;
          var timeOption = (this.LayerTimeOptions != null) ?
            this.LayerTimeOptions.FirstOrDefault(l => l.LayerID == layerInfo.ID) : null;
          jsonList.Add(layerInfo.ToJson(definition, null, timeOption, false));
        }

        // add the json...
        StringBuilder builder = new StringBuilder();
        using (JsonWriter writer = new JsonWriter(new StringWriter(builder)))
        {
          // Written as a JSON array of the raw per-layer JSON strings.
          writer.WriteJsonArrayValue(jsonList.Select((json) => json));
        }
        parameters["dynamicLayers"] = builder.ToString();
      }
      // Sent only when true; otherwise the key is absent.
      if (this.ReturnZ)
      {
        parameters["returnZ"] = "true";
      }

      if (this.ReturnM)
      {
        parameters["returnM"] = "true";
      }

      if (!string.IsNullOrEmpty(this.GeodatabaseVersion))
      {
        parameters["gdbVersion"] = this.GeodatabaseVersion;
      }

      return parameters;
    }
  }
}
