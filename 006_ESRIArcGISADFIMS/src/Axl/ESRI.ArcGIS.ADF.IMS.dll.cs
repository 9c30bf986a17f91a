using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Xml;
using System.Security.Cryptography;
using System.Web;
using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.IMS.Display.AcetateElement;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.IMS.Geocode;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Axl{
    /// <summary>
    /// GeocodeMarshaler handles the marshaling of a geocode request and response.
    /// In the case of geocoding, the response is a feature* elements in the 
    /// base IMS Axl schema.
    /// </summary>
    class GeocodeMarshaler{

      #region Private Members

      ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer featureLayer;
      private ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection connection;
      

      #endregion

      #region Constructors

      public GeocodeMarshaler(ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection Connection, ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer FeatureLayer){
        featureLayer = FeatureLayer;
        connection = Connection;
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// This builds a GET_GEOCODE request for the one feature layer given at construction, sends
      /// it, and turns the FEATURE elements in the reply into a table of scored point candidates.
      /// </summary>
      public ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureTable Marshal(int MaxCandidates, int MinScore, int SpellingSensitivity, AddressValueCollection AddressValues){
        string request = BuildRequest(MaxCandidates, MinScore, SpellingSensitivity, AddressValues);
        // The second argument names the request kind sent along with the AXL text.
        string response = connection.Send(request, "Geocode");
        return HandleReponse(response);
      }

      #endregion

      #region Private Methods

      private string BuildRequest(int MaxCandidates, int MinScore, int SpellingSensitivity, AddressValueCollection AddressValues){
        XmlDocument doc = AxlHelper.CreateRequestDocument();

        // The geocode request goes under the first child of the document root that the helper
        // creates, not under the root itself.
        XmlNode docElement = doc.DocumentElement.FirstChild;
        XmlElement geocodeElement = doc.CreateElement("GET_GEOCODE");
        geocodeElement.SetAttribute("maxcandidates", MaxCandidates.ToString());
        geocodeElement.SetAttribute("minscore", MinScore.ToString());
        geocodeElement.SetAttribute("spellingsensitivity", SpellingSensitivity.ToString());
        docElement.AppendChild(geocodeElement);
        
        XmlElement layerElement = doc.CreateElement("LAYER");
        layerElement.SetAttribute("id", featureLayer.ID);
        geocodeElement.AppendChild(layerElement);

        XmlElement addressElement = doc.CreateElement("ADDRESS");
        for(int i = 0; i < AddressValues.Count; i++ ){
          // Address values with an empty FieldID are left out of the request, so no GCTAG is sent
          // for them. The remaining tags keep the collection's order.
          if(AddressValues[i].FieldID != string.Empty){
            XmlElement gctagElement = doc.CreateElement("GCTAG");
            gctagElement.SetAttribute("id", AddressValues[i].FieldID);
            gctagElement.SetAttribute("value", AddressValues[i].Value);
            addressElement.AppendChild(gctagElement);
          }
        }
        geocodeElement.AppendChild(addressElement);
        AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_geocode_request.xml");
        return AxlHelper.DocToString(doc);

      }

      private ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureTable HandleReponse(string response){
        ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureTable geocodeResult = CreateGeocodeOutputTable();
        ESRI.ArcGIS.ADF.IMS.Geometry.Envelope outputEnv = null;
        
        DataRowCollection rowCollection = geocodeResult.Rows;
        
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(response);
        AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_geocode_response.xml");
        AxlHelper.CheckAxlForErrors(doc);
        XmlNodeList rl = doc.GetElementsByTagName("FEATURE");  

        
        foreach(XmlElement currentElement in rl){
          XmlNodeList fl = currentElement.GetElementsByTagName("FIELD");
          // Each FEATURE is read by position: FIELD 0 holds the score, FIELD 1 the matched address
          // text, and FIELD 2 wraps the point geometry. If the server orders the fields
          // differently, the values land in the wrong columns or the parse throws.
          DataRow newRow = geocodeResult.NewRow();
          
          // score
          XmlNode scoreNode = fl[0].FirstChild;
          // The score must be an integer string, because int.Parse throws a FormatException on
          // anything else, including decimals.
          string valueToConvert = scoreNode.Attributes["valuestring"].InnerXml.ToString();
          newRow["SCORE"] = int.Parse(valueToConvert);
          
          // address found
          XmlNode foundNode = fl[1].FirstChild;
          newRow["ADDRESSFOUND"] = foundNode.Attributes["valuestring"].InnerXml.ToString();

          // Point
          XmlNode pointNode = fl[2].FirstChild.FirstChild;
          ESRI.ArcGIS.ADF.IMS.Geometry.Point outputPoint = new ESRI.ArcGIS.ADF.IMS.Geometry.Point(double.Parse(pointNode.Attributes["x"].InnerXml.ToString(), System.Globalization.CultureInfo.InvariantCulture), double.Parse(pointNode.Attributes["y"].InnerXml.ToString(), System.Globalization.CultureInfo.InvariantCulture) );
          newRow["#SHAPE#"] = outputPoint;
          
          // The row is added before the extent update, so a row exists for every point that
          // widened the envelope.
          rowCollection.Add(newRow);

          // Calculate output element extent

          // Global extent
          if(outputEnv == null){
            outputEnv = new Envelope(outputPoint, outputPoint);
          }
          else{
            outputEnv.XMin = Math.Min( outputPoint.X, outputEnv.XMin);
            outputEnv.YMin = Math.Min( outputPoint.Y, outputEnv.YMin);
            outputEnv.XMax = Math.Max( outputPoint.X, outputEnv.XMax);
            outputEnv.YMax = Math.Max( outputPoint.Y, outputEnv.YMax);
          }
          
        }
        // When the response holds no FEATURE elements, outputEnv is still null here, and the table
        // receives a null global envelope along with zero rows.
        geocodeResult.setGloblEnvelope(outputEnv);
        // All candidates come back in a single response, so the table never reports further pages.
        geocodeResult.setHasMore(false);
        return geocodeResult;
      }

      /// <summary>
      /// The column names SCORE, ADDRESSFOUND and #SHAPE# must match the keys HandleReponse writes
      /// to. The shape column is typed as the base Geometry so it can hold a Point.
      /// </summary>
      private FeatureTable CreateGeocodeOutputTable(){
        ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureTable geocodeTable = new ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureTable(featureLayer);
        DataColumnCollection columnCollection = geocodeTable.Columns;
        DataColumn scoreColumn = new DataColumn("SCORE", Type.GetType("System.Int32"));
        columnCollection.Add(scoreColumn);
        DataColumn searchResultColumn = new DataColumn("ADDRESSFOUND", Type.GetType("System.String"));
        columnCollection.Add(searchResultColumn);
        DataColumn pointColumn = new DataColumn("#SHAPE#", typeof (Geometry.Geometry));
        columnCollection.Add(pointColumn);
        return geocodeTable;
      }
      #endregion
    }
}
namespace ESRI.ArcGIS.ADF.IMS.Geocode{
  [Serializable()]
  public class InputField : ICloneable{

    #region Private members
    private string id = string.Empty;
    private string label = string.Empty;
    private string description = string.Empty;
    #endregion
    #region Constructors
    public InputField(){}

    // Constructor to wrap new InputField object around a 'row' of values
    internal InputField(string id, string label, string description){
      this.id = id;
      this.label = label;
      this.description = description;
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Field ID
    /// </summary>
    public string ID{
      get{return id;}
    }
    /// <summary>
    /// Field label
    /// </summary>
    public string Label{
      get{return label;}
    }
    /// <summary>
    /// Field description
    /// </summary>
    public string Description{
      get{return description;}
    }
    /// <summary>
    /// Returns a copy of the input field
    /// </summary>
    public object Clone(){
      // A shallow copy is enough here, because all the fields are strings.
      return this.MemberwiseClone();
    }
    #endregion
  }
}
namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer{
  /// <summary>
  /// Represents a renderer that draws unique value types.
  /// </summary>
  [Serializable()]
  public class ValueMapRenderer : Renderer{
    #region Private members
    private FeatureSymbol defaultSymbol;
    private ValueCollection values = new ValueCollection();
    private string defaultLabel = string.Empty;
    private string valueField = string.Empty;
    #endregion
    #region Constructors
    /// <summary>
    /// Constructor for unique value renderer
    /// </summary>
    public ValueMapRenderer(){}

    /// <summary>
    /// Constructor for value map renderer
    /// </summary>
    /// <param name="defaultLabel">String: Default label to use for feature</param>
    /// <param name="defaultSymbol">Symbol: Default symbol to use for a feature</param>
    /// <param name="valueField">String: Field to base legend classes on</param>

    public ValueMapRenderer(string defaultLabel, FeatureSymbol defaultSymbol, string valueField){
      this.defaultLabel = defaultLabel;
      this.defaultSymbol = defaultSymbol;
      this.valueField = valueField;
    }
    #endregion
    #region Public Methods
    /// <summary>
    /// String: Used to retrieve the features in the Values collection that affect
    /// some aspect of symbology and/or labeling.
    /// </summary>
    public ValueCollection Values{
      get{return values;}
    }
    /// <summary>
    /// String: When a feature is to be drawn and no matches are found from among
    /// the set of unique values, this label is used.
    /// </summary>
    public string DefaultLabel{
      get{return defaultLabel;}
      // Each setter raises the changed flag even when the new value equals the old one.
      set{isChanged = true; defaultLabel = value;}
    }
    /// <summary>
    /// Symbol: When a feature is to be drawn and no matches are found from among
    /// the set of unique values, this symbol is used.
    /// </summary>
    public FeatureSymbol DefaultSymbol{
      get{return defaultSymbol;}
      set{isChanged = true; defaultSymbol = value;}
    }
    /// <summary>
    /// String: This is the field on which unique value comparisons are made.
    /// </summary>
    public string ValueField{
      get{return valueField;}
      set{isChanged = true; valueField = value;}
    }
    /// <summary>
    /// Clone this object.
    /// </summary>
    /// <returns>Object: A deep copy of this unique value renderer object.
    /// </returns>
    public override object Clone(){
      ValueMapRenderer renderer = this.MemberwiseClone() as ValueMapRenderer;

      if(this.defaultSymbol != null){
        renderer.defaultSymbol = this.defaultSymbol.Clone() as FeatureSymbol;
      }
      if(this.values != null){
        renderer.values = this.values.Clone() as ValueCollection;
      }
      return renderer;
    }
    /// <summary>
    /// Bool: Return true if something has changed about this renderer.
    /// </summary>
    public override bool IsChanged{
      // The renderer counts as changed if its own flag is set, or if the default symbol or any
      // value reports a change.
      get{
        bool isChanged = this.isChanged;
        if(this.defaultSymbol != null){
          isChanged |= this.defaultSymbol.IsChanged;
        }
        if(this.values != null){
          isChanged |= this.values.IsChanged;
        }
        return isChanged;

      }
    }
    /// <summary>
    /// Resets the changed state of this class to it's unchanged state.
    /// </summary>
    internal override void ResetChangedState(){
      this.isChanged = false;
        
      if(this.defaultSymbol != null){
        this.defaultSymbol.ResetChangedState();
      }

      if(this.values != null){
        this.values.ResetChangedState();
      }
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer{
  [Serializable()]
  public class UniqueValue : Value{

    #region Private members
    /// <summary>
    /// By default, a feature matches only when its field value equals the value string exactly.
    /// </summary>
    private ComparisonMethod comparisonMethod = ComparisonMethod.IsExact;
    private string uniqueValue = string.Empty;
    #endregion
    #region Constructors
    public UniqueValue(){}
    #endregion
    #region Public Methods   
    /// <summary>
    /// Comparison method to use when comparing value to feature values
    /// from the ValueField
    /// </summary>
    public ComparisonMethod ComparisonMethod{
      get{return comparisonMethod;}
      set{isChanged = true; comparisonMethod = value;}
    }
    /// <summary>
    /// String to use when comparing to fields from the ValueField
    /// </summary>
    public string Value{
      get{return uniqueValue;}
      set{isChanged = true; uniqueValue = value;}
    }
    /// <summary>
    /// Clone this object.
    /// </summary>
    public override object Clone(){
      UniqueValue uniqueValue = this.MemberwiseClone() as UniqueValue;
      if(this.Symbol != null){
        uniqueValue.Symbol = this.Symbol.Clone() as Symbol.FeatureSymbol;
      }
      return uniqueValue;
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Data{
  [Serializable()]
  public class ImageDataset : Dataset, ISerializable{
    #region Private members
    private Workspace workspace;
    private ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference spatialReference;
    private string descriptionTable = string.Empty;
    private bool showColorMapInLegend = true;
    private string name = string.Empty;
    #endregion
    #region Constructors
    /// <summary>
    /// The three typed overloads limit the workspace to the SDE, image or named kinds. The
    /// parameterless constructor leaves it null.
    /// </summary>
    public ImageDataset(string name, SdeWorkspace workspace){
      this.name = name;
      this.workspace = workspace;
    }
    public ImageDataset(string name, ImageWorkspace workspace){
      this.name = name;
      this.workspace = workspace;
    }
    public ImageDataset(string name, NamedWorkspace workspace){
      this.name = name;
      this.workspace = workspace;
    }
    public ImageDataset(){}

    //Constructor for Binary serialization
    public ImageDataset(SerializationInfo info, StreamingContext context){
      // An empty or null info leaves every field at its default, so the object is built without
      // reading any keys.
      if(info == null || info.MemberCount <= 0){
        return;
      }

      // The base members are restored first. The keys read below must match exactly those written
      // in GetObjectData.
      SetObjectData(info, context);
      workspace = info.GetValue("workspace", typeof(Workspace)) as Workspace;
      spatialReference = info.GetValue("spatialReference", typeof(SpatialReference.SpatialReference)) as SpatialReference.SpatialReference;
      name = info.GetValue("name", typeof(string)) as string;
      descriptionTable = info.GetValue("descriptionTable", typeof(string)) as string;
      // The cast unboxes the stored value, so a missing key or a key of another type throws here.
      showColorMapInLegend = (bool)info.GetValue("showColorMapInLegend", typeof(bool));

    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Overloaded method for serialization that includes derived class members
    /// Use this method instead of ISerializable.GetObjectData.
    /// </summary>
    /// <param name="info">SerializationInfo object for serializing this object.
    /// </param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context){
      if(info == null){
        return;
      }

      // The base values are written first, then this class's values under fixed names that the
      // serialization constructor reads back.
      base.GetObjectData(info, context);
      info.AddValue("workspace", workspace);
      info.AddValue("spatialReference", spatialReference);
      info.AddValue("name", name);
      info.AddValue("descriptionTable", descriptionTable);
      info.AddValue("showColorMapInLegend", showColorMapInLegend);
      
    }

    public string Name{
      get{return name;}
      set{name = value;}
    }
    public Workspace Workspace{
      get{return workspace;}
    }
    public SpatialReference.SpatialReference SpatialReference{
      get{return spatialReference;}
      set{spatialReference = value;}
    }
    public string DescriptionTable{
      get{return descriptionTable;}
      set{descriptionTable = value;}
    }
    public bool ShowColorMapInLegend{
      get{return showColorMapInLegend;}
      set{showColorMapInLegend = value;}
    }

    /// <summary>
    /// Clone this table
    /// </summary>
    /// <returns>Deep copy of this table</returns>
    public override object Clone(){
      // The copy comes from base.Clone, and then the workspace and spatial reference are cloned,
      // so the copy shares neither with the original.
      ImageDataset imageDataset = base.Clone() as ImageDataset;
      if(workspace != null){
        imageDataset.workspace = workspace.Clone() as Workspace;
      }
      if(spatialReference != null){
        imageDataset.SpatialReference = spatialReference.Clone() as SpatialReference.SpatialReference;
      }
      return imageDataset;
    }
    #endregion
  }
  

}

namespace ESRI.ArcGIS.ADF.IMS.Carto{
  /// <summary>
  /// MapService holds the information that represents the parameters needed to visualize
  /// a Map on an image server.  It has different properties for getting and setting 
  /// values, and methods to access the data.
  /// </summary>
  [Serializable()]
  public class MapService{
    #region Private members
    private ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection connection;
    private InitializationParameters initializationParameters = new InitializationParameters();
    private DataFrameCollection dataFrames;
    private LayoutInfo layoutInfo;
    private ImageDescriptor imageDescriptor = new ImageDescriptor();
    private Legend legend;
    private ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection layers;
    private ESRI.ArcGIS.ADF.IMS.Geometry.Envelope recommendedMaxExtent;
    private ESRI.ArcGIS.ADF.IMS.Geometry.Envelope defaultExtent;
    private ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference serviceSpatialReference;
    /// <summary>
    /// A value of -1 lies outside every MapUnits member and marks the units as not yet read from
    /// the service. Reset restores it.
    /// </summary>
    private MapUnits units = (MapUnits)(-1);
    private ServiceType type = ServiceType.ImageServer;
    private ESRI.ArcGIS.ADF.IMS.Administration.Environment environment;

    #endregion

    #region Constructors

    public MapService(){}

    /// <summary>
    /// With initializeOnConstruction set, the constructor contacts the server immediately, so it
    /// can fail with network or service errors. A null parameter set keeps the default one.
    /// </summary>
    public MapService(ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection connection, InitializationParameters initializationParameters, bool initializeOnConstruction){
      this.connection = connection;
      if(initializationParameters != null){
        this.initializationParameters = initializationParameters;
      }

      if(initializeOnConstruction){
        Initialize();
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns a copy of this MapService's LayoutInfo
    /// </summary>
    public LayoutInfo LayoutInfo{
      // The public getters hand out clones, so callers cannot change the service's cached state.
      // Each call makes a fresh copy, so repeated access inside loops repeats the copying.
      get{
        if(layoutInfo == null){return null;}
        return layoutInfo.Clone() as LayoutInfo;
      } 
    }

    /// <summary>
    /// A set of initialization parameters used to configure this MapService.
    /// </summary>
    public InitializationParameters InitializationParameters{
      get{return initializationParameters;}
      set{
        initializationParameters = value;
      }
    }

    /// <summary>
    /// A set of environment parameters derived off the ArcIMS image service.
    /// </summary>
    public ESRI.ArcGIS.ADF.IMS.Administration.Environment Environment{
      get{
        if(environment == null)
          return null;
        return environment.Clone() as ESRI.ArcGIS.ADF.IMS.Administration.Environment;
      }
    }

    public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope RecommendedMaxExtent{
      get{
        if(recommendedMaxExtent == null){return null;}
        return recommendedMaxExtent.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;
      }
    }

    public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope DefaultExtent{
      get{
        if(defaultExtent == null){return null;}
        return defaultExtent.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;
      }
    }

    public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference ServiceSpatialReference{
      get{
        if(serviceSpatialReference == null){return null;}
        return serviceSpatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
      }
    }

    /// <summary>
    /// The union of the extents of each Layer in the Map.
    /// </summary>
    public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope FullExtent{
      // The full extent is a copy of the layers' union extent. It borrows the default extent's
      // spatial reference when there is one, and otherwise keeps whatever spatial reference the
      // layers reported.
      get{ 
        // With no layers loaded, as before Initialize or after Reset, there is no full extent.
        if(layers == null){return null;}
        ESRI.ArcGIS.ADF.IMS.Geometry.Envelope env = layers.FullExtent.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;
        if(defaultExtent != null && defaultExtent.SpatialReference != null){
          env.SpatialReference = defaultExtent.SpatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
        }

        return env;
      }
    }

    /// <summary>
    /// The Connection that this Map uses to send and receive xml requests and responses.
    /// </summary>
    public ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection Connection{
      get{return connection;}
      set{
        // A null connection is rejected here. The constructor, however, stores whatever it is
        // given.
        RangeValidator.VerifyNonNull(value);
        connection = value;
      }
    }

    /// <summary>
    /// The MapUnits that this layer's data uses for reporting geometry values.
    /// </summary>
    public MapUnits Units{
      get{return units;}
    }

    /// <summary>
    /// The type of service that the server is configured for.  An
    /// ArcMap server, or an Image Server.  ArcMap Server is not
    /// supported as of yet.
    /// </summary>
    public ServiceType Type{
      get{return type;}
    }

    /// <summary>
    /// Internal property to pass a copy of the dataframes around
    /// </summary>
    internal DataFrameCollection DataFrames{
      get{
        if(dataFrames == null){return null;}
        return dataFrames.Clone() as DataFrameCollection;
      }
      set{
        dataFrames = value;
      }
    }

    /// <summary>
    /// Internal method to pass dataframes around w/o clone
    /// </summary>
    internal DataFrameCollection GetDataFrames(){
      return dataFrames;
    }

    /// <summary>
    /// Internal property to pass a copy of the layers around
    /// </summary>
    internal ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection Layers{
      get{
        if(layers == null){return null;}
        return layers.Clone() as ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection;

      }
      // A layer collection stored on the service is detached from any map view, because the
      // service holds the template and not a view's copy.
      set{
        layers = value;
        if(layers != null){
          layers.MapView = null;
        }
      }
    }

    /// <summary>
    /// Internal method to pass layers around w/o clone
    /// </summary>
    internal ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection GetLayers(){
      return layers;
    }

    /// <summary>
    /// Internal property to pass a copy of the legend around
    /// </summary>
    internal Legend Legend{
      get{
        if(legend == null){return null;}
        return legend.Clone() as Legend;
      }
      // For the same reason, a stored legend has its view cleared.
      set{
        legend = value;
        if(legend != null){
          legend.MapView = null;
        }
      }
    }

    /// <summary>
    /// Internal method to pass a legend around w/o clone
    /// </summary>
    internal Legend GetLegend(){
      return legend;
    }

    /// <summary>
    /// Internal property to pass a copy of the image descriptor around
    /// </summary>
    internal ImageDescriptor ImageDescriptor{
      get{
        if(imageDescriptor == null){return null;}
        return imageDescriptor.Clone() as ImageDescriptor;
      }
      set{imageDescriptor = value;}
    }

    /// <summary>
    /// Internal method to pass an image descriptor around
    /// w/o clone
    /// </summary>
    internal ImageDescriptor GetImageDescriptor(){
      return imageDescriptor;
    }

    /// <summary>
    /// Internal method to set the LayoutInfo
    /// </summary>
    /// <param name="layoutInfo"></param>
    internal void setLayoutInfo(LayoutInfo layoutInfo){
      this.layoutInfo = layoutInfo;
    }

    internal void setServiceSpatialReference(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference serviceSpatialReference){
      this.serviceSpatialReference = serviceSpatialReference;
    }

    internal void setRecommendedMaxExtent(ESRI.ArcGIS.ADF.IMS.Geometry.Envelope recommendedMaxExtent){
      this.recommendedMaxExtent = recommendedMaxExtent;
    }

    internal void setDefaultExtent(ESRI.ArcGIS.ADF.IMS.Geometry.Envelope defaultExtent){
      this.defaultExtent = defaultExtent;
    }

    internal void setMapUnits(MapUnits units){
      this.units = units;
    }

    internal void setType(ServiceType type){
      this.type = type;
    }

    internal void setEnvironment(ESRI.ArcGIS.ADF.IMS.Administration.Environment environment){
      this.environment = environment;
    }

    /// <summary>
    /// Resets all non-shared members to their default states, in preparation for
    /// an Initialize command.
    /// </summary>
    internal void Reset(){
      legend = null;
      imageDescriptor = null;
      layers = null;
      recommendedMaxExtent = null;
      defaultExtent = null;
      units = (MapUnits)(-1);
      type = ServiceType.ImageServer;
      serviceSpatialReference = null;
      environment = null;
      layoutInfo = null;
      dataFrames = null;
    }

    /// <summary>
    /// Gets the ServiceInfo from the service on the image server, and uses
    /// it to initialize properties of the MapService.
    /// </summary>
    public void Initialize(){
      
      // Reset member values just prior to reacquiring information from service

      Reset();

      // Fetch configuration information from service
      MapService mapService = this;
      // The marshaler fills this instance through the ref argument, using the internal set methods
      // and setters below.
      ESRI.ArcGIS.ADF.IMS.Axl.ServiceInfoMarshaler marshaler = new ServiceInfoMarshaler(this.Connection, initializationParameters);
      marshaler.Marshal(ref mapService);
    }

    /// <summary>
    /// Create a new MapView based on the MapService
    /// </summary>
    /// <returns></returns>
    public MapView CreateMapView(){
      return new MapView(this);
    }

    public MapView CreateMapView(string dataFrameName){
      return new MapView(this, dataFrameName);
    }

    /// <summary>
    /// Create a new LayoutView based on the MapService
    /// </summary>
    /// <returns></returns>
    public LayoutView CreateLayoutView(){
      // A service without layout information cannot produce a layout view, so callers must check
      // for null.
      if(layoutInfo == null){
        return null;
      }
      return new LayoutView(this);
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Administration{
  [Serializable()]
  public class Environment : ICloneable{

    #region Private members
    /// <summary>
    /// The defaults of 96 DPI, a space between coordinates, and ';' between tuples apply unless the
    /// machine or the service sets other values.
    /// </summary>
    private int dpi = 96;
    private char coordinateSeparator = ' ';
    private char tupleSeparator = ';' ;
    private FontInfo uiFont = new FontInfo("Arial", 12, System.Drawing.Color.Black, FontStyle.Regular);
    private string language = string.Empty;
    private string country = string.Empty;
    private string variant = string.Empty;
    #endregion
    #region Constructors
    public Environment(){}

    public Environment(bool fetchMachineInfo){
      if(!fetchMachineInfo){return;}

      // The culture name is split on '-'. Only two-part names set the language and country. For
      // example, "en-US" gives "en" and "US". A one-part or empty name, or one with a script part
      // such as three segments, leaves both empty.
      System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
      string cultureInfo = culture.Name;
      string[] cultureInfoParsed = cultureInfo.Split(new char[]{'-'});
      if(cultureInfoParsed.Length == 2){
        language = cultureInfoParsed[0];
        country = cultureInfoParsed[1];
      }

      // A hidden form is created only to read the screen's horizontal DPI. Both the Graphics
      // object and the form are disposed right after reading it.
      System.Windows.Forms.Form f = new System.Windows.Forms.Form();
      System.Drawing.Graphics graphics = f.CreateGraphics();
      dpi = (int)graphics.DpiX;
      graphics.Dispose();
      graphics = null;
      f.Dispose();
    }

    #endregion

    #region Public Methods
    public int Dpi{
      get{return dpi;}
      set{
        RangeValidator.Validate(0, value);
        dpi = value;
      }
    }
    public string Variant{
      get{return variant;}
      set{
        variant = value;
      }
    }
    public string Country{
      get{return country;}
      set{
        country = value;
      }
    }
    public string Language{
      get{return language;}
      set{
        language = value;
      }
    }
    public FontInfo UIFont{
      get{return uiFont;}
      set{
        uiFont = value;
      }
    }
    public char TupleSeparator{
      get{return tupleSeparator;}
      set{
        tupleSeparator = value;
      }
    }
    public char CoordinateSeparator{
      get{return coordinateSeparator;}
      set{
        coordinateSeparator = value;
      }
    }

    /// <summary>
    /// Only the font is deep-copied, because the other fields are value types or immutable strings.
    /// </summary>
    public object Clone(){
      Environment environment = this.MemberwiseClone() as Environment;
      if(UIFont != null){
        environment.UIFont = UIFont.Clone() as FontInfo;
      }
      return environment;
    }


    /// <summary>
    /// Returns a culture/language identifier that is consistent across
    /// Java/.NET frameworks
    /// </summary>
    /// <returns></returns>
    public System.Globalization.CultureInfo GetCultureInfo(){
      // Use language and country to return a CultureInfo object capable of specifying
      // language and culture pair for ordering of data (decimal character, axis systems
      // [latitude, longitude]).

      System.Globalization.CultureInfo culture = null;

      // Set identifier for iw-IL
      if(Language == "iw" && Country == "IL"){
        culture = new System.Globalization.CultureInfo("he-IL");
      }
      else if(! String.IsNullOrEmpty(Language) && ! String.IsNullOrEmpty(Country)){
        culture = new System.Globalization.CultureInfo(string.Format("{0}-{1}", Language, Country));
      }
      else if(! String.IsNullOrEmpty(Language)){
        culture = new System.Globalization.CultureInfo(Language);
      }
      else{
        culture = new System.Globalization.CultureInfo("");
      }
      return culture;
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement{
  /// <summary>
  /// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.GeometryElement.
  /// Use this class to create a custom acetate element that you place
  /// in the AcetateElementCollection.
  /// </summary>
  [Serializable()] 
  public class GeometryElement : AcetateElement{
    #region Private Members
    private ESRI.ArcGIS.ADF.IMS.Geometry.Geometry element;
    private ESRI.ArcGIS.ADF.IMS.Display.Symbol.Symbol symbol;
    #endregion

    #region Constructors
    public GeometryElement(){}
    /// <summary>
    /// The units go through the inherited property, while the geometry and symbol are stored
    /// without copying, so later changes by the caller show up in this element.
    /// </summary>
    public GeometryElement(AcetateUnits units, ESRI.ArcGIS.ADF.IMS.Geometry.Geometry element, ESRI.ArcGIS.ADF.IMS.Display.Symbol.Symbol symbol){ 
      this.Units = units;
      this.element = element;
      this.symbol = symbol;
    } 
    public GeometryElement(AcetateUnits units){
      this.Units = units;
    }

    #endregion

    #region Public Methods
    /// <summary>
    /// The underlying geometry of the Acetate Element.
    /// </summary>
    public ESRI.ArcGIS.ADF.IMS.Geometry.Geometry Element{
      get{return element;}
      set{
        element = value;
      }
    }
    /// <summary>
    /// The symbol to draw the element with
    /// </summary>
    public Symbol.Symbol Symbol{
      get{return symbol;}
      set{
        symbol = value;
      }
    }
    /// <summary>
    /// The geometry and symbol are cloned, so moving or restyling the copy leaves the original
    /// element unchanged.
    /// </summary>
    public override object Clone(){
      GeometryElement element = this.MemberwiseClone() as GeometryElement;

      if(this.element != null){
        element.Element = this.element.Clone() as Geometry.Geometry;
      }
      if(this.symbol != null){
        element.Symbol = this.symbol.Clone() as Display.Symbol.Symbol;
      }
      return element;
    }
    #endregion
  }
}
namespace ESRI.ArcGIS.ADF.IMS.Carto{
  public class ScaleChangedEventArgs : EventArgs{
    #region Private Members
    private double newScale = 0.0;
    #endregion
    #region Constructors
    public ScaleChangedEventArgs(double newScale){
      this.newScale = newScale;
    }
    #endregion
    #region Public Methods
    public double NewScale{
      get{return newScale;}
      set{newScale = value;}
    }
    #endregion
  }
}
namespace ESRI.ArcGIS.ADF.IMS.Carto{

  /// <summary>
  /// ESRI.ArcGIS.ADF.IMS.Carto.LayoutView
  /// Represents a View of a side-car style Map object, where the MapService
  /// contains the information about what to draw, and the LayoutView object
  /// knows how to draw it.  LayoutView is specifically the HTTP push, or 
  /// one-time draw versino of LayoutView.
  /// </summary>
  [Serializable()]
  public class LayoutView : View{
    #region Private members
    private PageUnits units;
    private DataFrameCollection dataFrames;
    #endregion
    #region Constructors
    public LayoutView(){}
    public LayoutView(MapService mapService){
      RangeValidator.VerifyNonNull(mapService);
      this.setMapService(mapService);
      // The MapService getters return clones, so this view owns its image descriptor, extent and
      // data frames. Edits here never reach the service.
      this.ImageDescriptor = this.MapService.ImageDescriptor;
      if(this.MapService.LayoutInfo != null){
        // LayoutInfo is cloned on every access, so this block builds two separate copies, one to
        // test and one per property read.
        this.Extent = this.MapService.LayoutInfo.Extent;
        this.units = this.MapService.LayoutInfo.Units;
      }
      this.dataFrames = this.MapService.DataFrames;
      if(dataFrames != null){
        // Populate layers for each map element in data frame collection
        for(int i = 0; i < dataFrames.Count; i++){
          DataFrame dataFrame = dataFrames[i];
          // Frames without layers keep their null layer collection.
          if(dataFrame.Layers != null){
            ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection newLayers = new ESRI.ArcGIS.ADF.IMS.Carto.Layer.LayerCollection(dataFrame);
            
            // Populate new layers collection with required layer properties
            for(int j = 0; j < dataFrame.Layers.Count; j++){
              ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer serviceLayer = dataFrame.Layers[j];
              newLayers.Add(new ESRI.ArcGIS.ADF.IMS.Carto.Layer.DataFrameLayer(serviceLayer));
            }
            dataFrame.setLayers(newLayers);
          }
        }
      }
    }

    #endregion

    #region Public Methods
    internal void setUnits(PageUnits units){
      this.units = units;
    }

    internal void setDataFrames(DataFrameCollection dataFrames){
      this.dataFrames = dataFrames;
    }

    /// <summary>
    /// Draw with reprojection capabilities
    /// </summary>
    /// <param name="newSpatialReference"></param>
    /// <returns></returns>
    public override ESRI.ArcGIS.ADF.Web.CartoImage Draw(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference newSpatialReference){
      LayoutView layoutView = this;
      // The marshaler sends the layout request and writes the result back into this view through
      // ref. The drawn image is then read from the view.
      ESRI.ArcGIS.ADF.IMS.Axl.LayoutMarshaler marshaler = new LayoutMarshaler(this.MapService.Connection, null, this.MapService.Environment);
      marshaler.Marshal(ref layoutView);
      return layoutView.Image;
    }

    /// <summary>
    /// Retrieves layout units - these vary by service and define the
    /// units with which layout elements are retrieved and set
    /// </summary>
    public PageUnits Units{
      get{return units;}
    }

    /// <summary>
    /// Provides access to the collection of mapframes in the dataset.
    /// Each mapframe can contain a collection of layers.
    /// </summary>
    public DataFrameCollection DataFrames{
      get{return dataFrames;}
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer{
  /// <summary>
  /// ESRI.ArcGIS.ADF.IMS.Carto.Layer.MultibandCollection
  /// A group of multiband layers.
  /// </summary>
  [Serializable()]
  public class MultibandCollection : ThreadSafeCollection, IEnumerable{
    #region Constructors
    public MultibandCollection(){}
    #endregion
    #region Public Methods
    /// <summary>
    /// Adding and removing are internal, so outside code can only read the collection by index.
    /// </summary>
    internal void Add(Multiband m){
      m_array.Add(m);
    }

    internal void Remove(Multiband m){
      m_array.Remove(m);
    }

    internal void RemoveAt(int index){
      m_array.RemoveAt(index);
    }

    public Multiband this[int index]{
      get{return m_array[index] as Multiband;}
    }

    protected override bool NameExists(string name){
      throw new NotSupportedException();
    }
    #endregion
  }
}

namespace ESRI.ArcGIS.ADF.IMS.Administration{
  [Serializable()]
  public class Service{
    #region	Constructors
    public Service(){}
    #endregion
    #region	Public methods
    /// <summary>
    /// Start a service
    /// </summary>
    public static void StartService(string host, int port, string serviceName, string user, string password){
      string requestBuffer = ESRI.ArcGIS.ADF.IMS.Axl.AdminRequests.CreateStartServiceRequest(serviceName);
      System.Net.Sockets.Socket socket = Utility.TcpConnect(host, port);
      Utility.SendAdminRequest(socket, user, password, requestBuffer);
    }
    /// <summary>
    /// Stop a service
    /// </summary>
    public static void StopService(string host, int port, string serviceName, string user, string password){
      string requestBuffer = ESRI.ArcGIS.ADF.IMS.Axl.AdminRequests.CreateStopServiceRequest(serviceName);
      System.Net.Sockets.Socket socket = Utility.TcpConnect(host, port);
      Utility.SendAdminRequest(socket, user, password, requestBuffer);

    }
    /// <summary>
    /// Add a new service
    /// </summary>
    /// <seealso cref="ServiceParameters"/>
    public static void AddService(string host, int port, ServiceParameters serviceParams, string user, string password){
      string requestBuffer = ESRI.ArcGIS.ADF.IMS.Axl.AdminRequests.CreateAddServiceRequest(serviceParams);
      System.Net.Sockets.Socket socket = Utility.TcpConnect(host, port);
      Utility.SendAdminRequest(socket, user, password, requestBuffer);
    }
    /// <summary>
    /// Remove a service
    /// </summary>
    public static void RemoveService(string host, int port, string serviceName, string user, string password){
      string requestBuffer = ESRI.ArcGIS.ADF.IMS.Axl.AdminRequests.CreateRemoveServiceRequest(serviceName);
      System.Net.Sockets.Socket socket = Utility.TcpConnect(host, port);
      Utility.SendAdminRequest(socket, user, password, requestBuffer);

    }
    /// <summary>
    /// Save the running state of the service to the configuration file.
    /// </summary>
    public static void Save(string host, int port, string user, string password){
      string requestBuffer = ESRI.ArcGIS.ADF.IMS.Axl.AdminRequests.CreateSaveRequest();
      System.Net.Sockets.Socket socket = Utility.TcpConnect(host, port);
      Utility.SendAdminRequest(socket, user, password, requestBuffer);
    }
    #endregion
  }
}


namespace ESRI.ArcGIS.ADF.IMS {
	public enum FeatureType{
		Point = 0,
		Line = 1,
		Polygon = 2,
	}
	/// <summary>
	/// The type of Service.  See also: ESRI.ArcGIS.ADF.ServiceType.ArcMapServer.  
	/// ESRI.ArcGIS.ADF.ServiceType.ImageServer 
	/// </summary>
	public enum ServiceType{
		/// <summary>
		/// Not supported.
		/// </summary>
		ArcMapServer = 0,
		/// <summary>
		/// Use this type for an ImageService.
		/// </summary>
		ImageServer = 1,
	}
  
  /// <summary>
  /// The different styles which can combine to produce fonts
  /// </summary>
  [Serializable()]
  public enum FontStyle{
    /// <summary>Use the regular typeface</summary>
    Regular = 0,
    /// <summary>Use the bold typeface</summary>
    Bold = 1,
    /// <summary>Use the italic typeface</summary>
    Italic = 2,
    /// <summary>Use the underline style</summary>
    Underline = 3,
    /// <summary>Use the outline style</summary>
    Outline = 4,
    /// <summary>Use the Bold, Italic typeface</summary>
    BoldItalic = 5
  }

}
namespace ESRI.ArcGIS.ADF.IMS.Carto {
	/// <summary>
	/// Units in which map coordinates are reported
	/// </summary>
  [Serializable()]public enum MapUnits{
		/// <summary>
		/// Degrees.
		/// </summary>
		Degrees =0,
		/// <summary>
		/// Meters.
		/// </summary>
		Meters =1,
		/// <summary>
		/// Feet.
		/// </summary>
		Feet =2,
	}

/// <summary>
/// Map unit scale changed event handler
/// </summary>
public delegate void ScaleChangedEventHandler(object sender, ScaleChangedEventArgs e);


/// <summary>
/// Draw Status event handler
/// </summary>
public delegate void DrawEventHandler(object sender, System.EventArgs e);
/// <summary>
/// The units with which to understand the coordinates of the 
/// elements in a layout
/// </summary>
[Serializable()]public enum PageUnits{
  /// <summary>
  /// The layout elements have coordinates in inches
  /// </summary>
  Inches = 0,
  /// <summary>
  /// The layout elements have coordinates in feet
  /// </summary>
  Feet   = 1,
  /// <summary>
  /// The layout elements have coordinates in yards
  /// </summary>
  Yards  = 2,
  /// <summary>
  /// The layout elements have coordinates in cm
  /// </summary>
  Centimeters = 3,
  /// <summary>
  /// The layout elements have coordinates in mm
  /// </summary>
  Millimeters = 4,
  /// <summary>
  /// The layout elements have coordinates in decimeters
  /// </summary>
  Decimeters  = 5,
  /// <summary>
  /// The layout elements have coordinates in meters
  /// </summary>
  Meters      = 6,
  /// <summary>
  /// The layout elements have coordinates in points
  /// </summary>
  Points      = 7
}

  /// <summary>
  /// The direction in which to pan the view of a MapService
  /// </summary>
  [Serializable()]
  public enum PanDirection{
    /// <summary>
    /// Pan north on the MapService view of the viewer
    /// </summary>
    North = 0,
    /// <summary>
    /// Pan Northeast on the MapService view of the viewer
    /// </summary>
    NorthEast = 1,
    /// <summary>
    /// Pan East on the MapService view of the viewer
    /// </summary>
    East = 2,
    /// <summary>
    /// Pan southeast on the MapService view of the viewer
    /// </summary>
    SouthEast = 3,
    /// <summary>
    /// Pan South on the MapService view of the viewer
    /// </summary>
    South = 4,
    /// <summary>
    /// Pan Southwest on the MapService view of the viewer
    /// </summary>
    SouthWest = 5,
    /// <summary>
    /// Pan West on the MapService view of the viewer
    /// </summary>
    West = 6, 
    /// <summary>
    /// Pan Northwest on the MapService view of the viewer
    /// </summary>
    NorthWest = 7
  } 
}

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer {
	/// <summary>
	/// Provides units of measure to use in performing a spatial query.
	/// </summary>
	public enum BufferUnits{
		Decimal_Degrees=0,
		Miles=1,
		Feet=2,
		Kilometers=3,
		Meters=4,
	}
	/// <summary>
	/// SearchOrder applies to queries from 3D Analyst and ArcPad, where the system 
	/// chooses a single key rather than allowing you to specify one.
	/// </summary>
	/// 
	/// <remarks>
	/// NOTE that Images, Annotation and STIFF layers, the shp, .nse, and .adf data types, and NONE queryTypes
	/// always use Optimize, regardless of the AO Prop setting for the FeatureLayer.  
	/// </remarks>
	public enum SearchOrder{
		Optimize = 0,
		/// <summary>
		/// The layer is queried according to the spatial index, then the results are filtered by attributes.
		/// </summary>
		SpatialFirst = 1,
		/// <summary>
		/// The layer is queried by attribute, then by the spatial index.
		/// </summary>
		AttributeFirst = 2,
	}
	/// <summary>
	/// Spatial interaction analysis is used to test for the relative positions of
	/// two or more geometric objects.
	/// </summary>
	public enum SpatialRelation{
		/// <summary>
		/// Area is intersecting area
		/// </summary>
		Area_Intersection = 0,
		/// <summary>
		/// Envelope is intersecting envelope
		/// </summary>
		Envelope_Intersection = 1,
	}
}
namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement {
	/// <summary>
	/// Units of the Acetate Display.
	/// </summary>
	public enum AcetateUnits{
    /// <summary>
    /// Database units
    /// </summary>
    Database = 0,
    /// <summary>
    /// In this Acetate Unit Element, the location of the Element is described in
    /// pixel space
    /// </summary>
    Pixel = 1,
  }
  /// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.Alignment
	/// Specifies the Location of the display. 
	/// </summary>
	public enum Alignment{
    /// <summary>
    /// Requested element is aligned topleft
    /// </summary>
    TopLeft = 0,
    /// <summary>
    /// Requested element is aligned to the topright
    /// </summary>
    TopRight = 1,
    /// <summary>
    /// Requested element is aligned to the bottomleft
    /// </summary>
    BottomLeft = 2,
    /// <summary>
    /// Requested element is aligned to the bottomright
    /// </summary>
    BottomRight = 3,
    /// <summary>
    /// Requested element is aligned in the centerleft
    /// </summary>
    CenterLeft = 4,
    /// <summary>
    /// Requested element is aligned in the centerright
    /// </summary>
    CenterRight = 5,
    /// <summary>
    /// Requested element is aligned on the topcenter
    /// </summary>
    TopCenter = 6,
    /// <summary>
    /// Requested element is aligned to the bottomcenter
    /// </summary>
    BottomCenter = 7,
    /// <summary>
    /// Requested element is aligned to the center of the image
    /// </summary>
    Center = 8
  }
	/// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.HorizontalAlignment
	/// Specifies the Location of the display. 
	/// </summary>
	public enum HorizontalAlignment{
		Left = 0,
		Center = 1,
		Right = 2,
	}
  /// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.NorthArrowStyle
	/// Specifies the North Arrow Style. 1 &lt;= STYLE &lt;= 8.
  /// </summary>
	public enum NorthArrowStyle{
		Style1 = 1,
		Style2 = 2,
		Style3 = 3,
		Style4 = 4,
		Style5 = 5,
		Style6 = 6,
		Style7 = 7,
		Style8 = 8,
	}
  /// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.ScaleBarLengthUnits
	/// Specifies the units for scale bar length. 
	/// </summary>
	public enum ScaleBarLengthUnits{
    /// <summary>
    /// The units are in image space pixels
    /// </summary>
    Pixel = 0,
    /// <summary>
    /// The units are in scale bar map units - miles, kilometers, etc.
    /// This mode is unavailable for [Database] units
    /// </summary>
    ScaleBarUnits = 1,
  }

  /// <summary>
	/// Enum specifies the geometric interpretation mode of the scale bar.
	/// </summary>
	public enum ScaleBarMode{
		/// <summary>
		/// Cartesian ruler is geometrically planar
		/// </summary>
		Cartesian = 0,
		/// <summary>
		/// Geodesic ruler is geometrically geodesic
		/// </summary>
		Geodesic = 1,
	}
	/// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.ScaleBarUnits 
	/// Specifies the units of the scale bar. 
	/// </summary>
	public enum ScaleBarUnits{
		Miles =0,
    Feet  =1,
		Meters = 2,
		Kilometers = 3,
	}
	/// <summary>
	/// ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.VerticalAlignment
	/// Specifies the Location of the display. 
	/// </summary>
	public enum VerticalAlignment{
		Top =0,
		Center = 1,
		Bottom=2,
	}
}
namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer {
	/// <summary>
	/// Specifies the comparison method to use when comparing the value attribute of an individual feature to the value to 
	/// render.
	/// </summary>
	public enum ComparisonMethod{
		/// <summary>
		/// IsContained() is the compare function, value is set to a substring.
		/// </summary>
		IsContained =0,
		/// <summary>
		/// IsExact() is the compare function.
		/// </summary>
		IsExact =1,
	}
}
