using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;
using System.Collections;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using System.Globalization;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.FeatureService
{
	/// <summary>
	/// Represents layer information provided by the ArcGIS FeatureServer layer resource.
	/// </summary>
	/// <remarks>
	/// This class is used to initialize the layer and provides metadata information for the FeatureLayer.  
	/// </remarks>
	public sealed class FeatureLayerInfo : IJsonSerializable
	{
		#region Private Members
		private string url;
		/// <summary>
		/// In feature collection mode every edit permission reports false and IsReadOnly reports
		/// true, whatever the capabilities say.
		/// </summary>
		private bool isFeatureCollectionMode = false;
		private bool defaultVisibility = true;
		/// <summary>
		/// double.MaxValue and 0 mean the value was not supplied. ToJson writes these scales only
		/// when they differ from these defaults.
		/// </summary>
		private double effectiveMinScale = double.MaxValue;
		private double effectiveMaxScale = 0;
		/// <summary>
		/// This is filled lazily from url on first read, which happens after Get has assigned url.
		/// </summary>
		private bool? isFeatureServiceLayer;
		private bool versionFound = false;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FeatureLayerInfo class.
		/// </summary>
		private FeatureLayerInfo() { }
        #endregion

		#region Public Properties
		/// <summary>
		/// Gets the feature layer id.
		/// </summary>
		public int Id { get; private set; }

		/// <summary>
		/// Gets the name of the feature layer.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the type of the feature layer.
		/// </summary>
		public string Type { get; private set; }

		/// <summary>
		/// Gets the description of the feature layer.
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Gets the definition for the feature layer.  
		/// </summary>
		/// <remarks>
		/// Use this property to filter features within the feature layer.  Setting the DefinitionExpression 
		/// persists features accross map navigation and queries.
		/// </remarks>
		public string DefinitionExpression { get; private set; }

		/// <summary>
		/// Gets the current version of the feature layer—both map and feature services. 
		/// This is the current version of the server that is exposing the service.
		/// </summary>
		/// <value>Requires ArcGIS Server 9.3 or greater.</value>
		internal double Version { get; private set; }

		/// <summary>
		/// Gets whether the service associated with this feature layer is versioned.
		/// </summary>
		/// <remarks>
		///  Any value (true or false) for this property supported only in ArcGIS Server 10 and above. If 
		///  the ArcGIS Server is version 9.3.1, this property does not have any meaning.
		/// </remarks>
		public bool IsDataVersioned { get; private set; }

		/// <summary>
		/// Determines whether this LayerInfo is a table.
		/// </summary>
		internal bool IsTable
		{
			get
			{
				return string.Equals(Type, "Table", StringComparison.OrdinalIgnoreCase);
			}
		}

		/// <summary>
		/// Determines whether this LayerInfo is a FeatureLayer.
		/// </summary>
		internal bool IsFeatureLayer
		{
			get
			{
				return string.Equals(Type, "Feature Layer", StringComparison.OrdinalIgnoreCase);
			}
		}

		/// <summary>
		/// The type ID field defines which attribute field the type ID codes are located in (more than one field can be assigned to a layer as a type ID field).
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public string TypeIdField { get; private set; }

		/// <summary>
		/// The ID field which uniquely identifies each feature in the layer.
		/// </summary>
		public string ObjectIdField { get; private set; }

		/// <summary>
		/// Gets the GlobalId field storing GlobalId values associated with the service, if any.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public string GlobalIdField { get; private set; }

		/// <summary>
		/// Gets the display field for the layer.
		/// </summary>
		public string DisplayField { get; private set; }
		
		/// <summary>
		/// Gets the fields in the feature layer.
		/// </summary>
		public List<Field> Fields { get; private set; }

		/// <summary>
		/// Gets the geometry type of the features in the feature layer.
		/// </summary>
		/// <value>Requires ArcGIS Server 9.3.1 or greater for esriGeometryPolyline, esriGeometryPolygon, and esriGeometryPoint,
		/// ArcGIS Server 10 or greater for esriGeometryMultipoint, and ArcGIS Server 10.1 or greater for esriGeometryMultipatch.</value>
		public ESRI.ArcGIS.Client.Tasks.GeometryType GeometryType { get; private set; }

		/// <summary>
		/// Gets the minimum scale that the layer will display at, before becoming invisible (user zooms in passes min scale).
		/// </summary>
		public double MinimumScale { get; private set; }

		/// <summary>
		/// Gets the maximum scale to which the layer can zoom.
		/// </summary>
		public double MaximumScale { get; private set; }

		/// <summary>
		/// Gets the copyright text for the feature layer.
		/// </summary>
		public string CopyrightText { get; private set; }
		
		/// <summary>
		/// Gets the extent of the feature layer.
		/// </summary>
		public Envelope Extent { get; private set; }

		/// <summary>
		/// Gets the default spatial reference for the feature layer.
		/// </summary>
		public SpatialReference DefaultSpatialReference { get; private set; }
		
		/// <summary>
		/// Gets the default renderer of the feature layer.
		/// </summary>
		public IRenderer Renderer { get; private set; }
		
		/// <summary>
		/// Gets time information about the feature layer if time enabled. 
		/// </summary>
		/// <remarks>
		/// This resource is not available if the layer (or stand-alone table) resource is not time enabled. 
		/// time information available for ArcGIS Server 9.3 and greater.
		/// </remarks>
		public TimeInfo TimeInfo { get; private set; }
		
		/// <summary>
		/// Gets the capabilities supported by this FeatureLayer instance.
		/// </summary>
		public IEnumerable<string> Capabilities { get; private set; }
		
		/// <summary>
		/// Gets the max record count of this FeatureLayer instance.
		/// </summary>
		public int MaxRecordCount { get; private set; }

		/// <summary>
		/// Gets whether the layer supports advanced queries.
		/// </summary>
		public bool SupportsAdvancedQueries { get; private set; }

		/// <summary>
		/// Gets whether the layer supports statistics.
		/// </summary>
		public bool SupportsStatistics { get; private set; }
		
		/// <summary>
		/// Gets default visibility of the feature layer. 
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool DefaultVisibility
		{
			get { return defaultVisibility; }
			private set { defaultVisibility = value; }
		}

		/// <summary>
		/// Gets layer's minimum scale setting that is in effect. 
		/// NOTE: the returned value can be different than what is set in the layer since parent layers can override the MinScale value.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public double EffectiveMinScale
		{
			get { return effectiveMinScale; }
			private set { effectiveMinScale = value; }
		}

		/// <summary>
		/// Gets layer's maximum scale setting that is in effect. 
		/// NOTE: the returned value can be different than what is set in the layer since parent layers can override the MaxScale value.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public double EffectiveMaxScale
		{
			get
			{
				return effectiveMaxScale;
			}
			private set
			{
				effectiveMaxScale = value;
			}
		}

		/// <summary>
		/// Determines whether this FeatureLayerInfo is a FeatureServer.
		/// </summary>
		internal bool IsFeatureServiceLayer
		{
			get
			{
				// The service type is computed once and then cached. A layer built by FromJson
				// alone has a null url when this is first read.
				if (!isFeatureServiceLayer.HasValue || !isFeatureServiceLayer.HasValue)
					isFeatureServiceLayer = FeatureLayer.getServiceType(url) == "FeatureServer";

				return (bool)isFeatureServiceLayer;
			}
		}

		/// <summary>
		/// Gets whether the layer is read only or it is editable.
		/// </summary>
		public bool IsReadOnly
		{
			get 
			{
				// IsReadOnly always checks "Editing", even at 10.1 and later. A 10.1 layer that
				// lists "Create" without "Editing" therefore reports read-only while IsAddAllowed
				// is true.
				return isFeatureCollectionMode || (Capabilities == null || !Capabilities.Any(capability => capability == "Editing")); 
			}
		}

		/// <summary>
		/// Returns whether the operation is allowed on this feature layer. 
		/// </summary>
		/// <param name="operation">The name of the operation like 'Query'</param>
		private bool IsOperationAllowed(string operation)
		{
			if (Capabilities == null)
				return false;
			foreach (var capability in Capabilities)
				if (capability == operation)
					return true;
			return false;
		}

		/// <summary>
		/// Gets whether the layer allows features to be added.
		/// </summary>
		public bool IsAddAllowed 
		{
			get 
			{
				if (isFeatureCollectionMode)
					return false;

				// From 10.1 the server lists Create, Update and Delete as separate capabilities.
				// Below 10.1 only the single "Editing" capability grants all three. Version here
				// is either the parsed or the inferred value.
				string operation = Version >= 10.1 ? "Create" : "Editing";

				return IsOperationAllowed(operation);
			}
		}

		/// <summary>
		/// Gets whether the layer allows features to be updated.
		/// If true, features can be updated using the applyEdits-Updates operation.
		/// </summary>
		public bool IsUpdateAllowed
		{
			get
			{
				if (isFeatureCollectionMode)
					return false;

				string operation = Version >= 10.1 ? "Update" : "Editing";

				return IsOperationAllowed(operation);
			}
		}

		/// <summary>
		/// Gets whether the layer allows features to be deleted.
		/// If true, features can be deleted using applyEdits-Deletes operation.
		/// </summary>
		public bool IsDeleteAllowed
		{
			get
			{
				if (isFeatureCollectionMode)
					return false;

				string operation = Version >= 10.1 ? "Delete" : "Editing";

				return IsOperationAllowed(operation);
			}
		}

		/// <summary>
		/// Gets whether the layer allows features to be uploaded.
		/// If true, features can be uploaded using uploadFeatures operation.
		/// Only applicable in ArcGIS Server 10.1 or later.
		/// </summary>
		internal bool IsUploadAllowed
		{
			get
			{
				if (isFeatureCollectionMode)
					return false;

				return IsOperationAllowed("Uploads");
			}
		}

		/// <summary>
		/// Gets whether the editable layer can have its features resized or changed shape (true) 
		/// or whether this layer does not allow features to resized or reshaped (false).
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool AllowGeometryUpdates { get; private set; }

		/// <summary>
		/// Gets whether the layer is can modify map layer definitions. Always false for FeatureLayers.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool CanModifyLayer { get; private set; }

		/// <summary>
		/// Gets whether the layer support scaling the symbols or drawing the symbols at the same size on any scale.
		/// Always true for FeatureLayers.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool CanScaleSymbols { get; private set; }
		
		/// <summary>
		/// Gets whether the layer has any labels associated with it. Always true for FeatureLayers.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool HasLabels { get; private set; }

		/// <summary>
		/// Gets whether the server and the client library support query results in AMF
		/// </summary>
		public bool SupportsAmfQueryFormat
		{
			get
			{
				// A null list means the server did not state its formats. In that case only
				// servers at 10 or later are taken to support AMF.
				if (SupportedQueryFormats == null)
					return Version >= 10;
				return SupportedQueryFormats.Contains("AMF");
			}
		}

		/// <summary>
		/// Gets the class names and available subtypes for this class.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public IDictionary<object, FeatureType> FeatureTypes { get; private set; }

		/// <summary>
		/// Gets the templates of the feature layer. Templates are used to add new features in the layer.
		/// You should create new features by copying values from template into your new feature.
		/// </summary>
		/// <remarks>
		/// defines an explicit default template for each feature type and one for a feature layer without any feature types. 
		/// These templates if they exist are usedd instead of above rules
		/// </remarks>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public IDictionary<string, FeatureTemplate> Templates { get; private set; }

		/// <summary>
		/// Gets the relationships of this layer resource.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public IEnumerable<Relationship> Relationships { get; private set; }

		/// <summary>
		/// Gets whether feature attachments are enabled on this feature class. This attribute helps the client get information about a handful of layer properties.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public bool HasAttachments { get; private set; }
		
		/// <summary>
		/// Gets edit tracking information. An object containing the names of the editor and edit date fields if they are present.
		/// Otherwise, it is set to null.
		/// </summary>
		/// <value>Requires ArcGIS Server 10 or greater.</value>
		public EditFieldsInfo EditFieldsInfo { get; private set; }
	
		/// <summary>
		/// Gets ownership-based access control information for a layer or table with ownership-based access control enabled, otherwise it is set to null .
		/// </summary>
		/// <value>Requires ArcGIS Server 10.1 or greater.</value>
		public OwnershipBasedAccessControl OwnershipBasedAccessControl { get; private set; }

		/// <summary>
		/// Gets whether features contain Z values.
		/// </summary>
		/// <value>Requires ArcGIS Server 10.1 or greater.</value>
		public bool HasZ { get; private set; }

		/// <summary>
		/// Gets whether features contain M values.
		/// </summary>
		/// <value>Requires ArcGIS Server 10.1 or greater.</value>
		public bool HasM { get; private set; }

		/// <summary>
		/// Gets whether the service supports dynamic Z settings with a Z-Aware feature layer. 
		/// Note: If enableZDefaults = false, clients should not add/edit any Z values to features because they will not be stored in the server as a true 3D shape. </summary>
		/// <value>Requires ArcGIS Server 10.2 or greater.</value>
		public bool EnableZDefaults { get; private set; }

		/// <summary>
		/// Gets the default Z value the server uses when a feature geometry is being added without a z. This flag is only used for FeatureServers that contain both 2D and 3D data.
		/// </summary>
		/// <value>Requires ArcGIS Server 10.2 or greater.</value>
		public double ZDefault { get; private set; }

		/// <summary>
		/// Gets the list of supported query formats.
		/// Each format needs to be separated by a comma. Supported formats are the following: 
		/// esriMFTNone, esriMFTJson, and esriMFTInfinity. If 'supportedQueryFormats' is absent or null,
		/// it is assumed that the server support all formats. In the Client environment, it is JSON and AMF formats..
		/// </summary>
		private string[] SupportedQueryFormats { get; set; }

		#endregion
		#region Factory Methods
		/// <summary>
		/// Requests the LayerInfo of a single layer, optionally described as a dynamic layer.
		/// </summary>
		internal static void Get(string serviceUrl, string token, string proxy, LayerSource source, string where, LayerDrawingOptions drawingOption, ESRI.ArcGIS.Client.Tasks.TimeOption timeOption, ICredentials credentials, X509Certificate clientCertificate, bool advancedSymbols, System.Windows.Media.Brush selectionColor, bool fromFeatureCollection, Action<FeatureLayerInfo, Exception> callback)
		{
			var webRequest = new WebRequest { ProxyUrl = proxy, Url = serviceUrl };

			webRequest.Parameters = new Dictionary<string, string>();
			webRequest.Parameters.Add("f", "json");

			if (advancedSymbols)
			{
				webRequest.Parameters.Add("returnAdvancedSymbols", "true");
			}

			if (source != null)
			{
				var sb = new StringBuilder();
				var sw = new StringWriter(sb);
				var writer = new JsonWriter(sw);
				try
				{
					// Only LayerMapSource has a map layer id. Every other source passes -1.
					var mapLayerID = source is LayerMapSource ? (source as LayerMapSource).MapLayerID : -1;
					MapService.BuildDynamicLayerEntry(writer, mapLayerID, source, drawingOption, where, timeOption);
				}
				finally
				{
					// The writer is disposed before sb is read, so that all buffered JSON is in
					// the builder.
					if (writer != null)
						((IDisposable)writer).Dispose();
				}
				webRequest.Parameters.Add("layer", sb.ToString());
			}

			if (!string.IsNullOrEmpty(token))
			{
				webRequest.Parameters.Add("token", token);
			}

			webRequest.Completed += (s, e) =>
			{
				if (e.Error != null)
				{
					callback(null, e.Error);
					return;
				}

				try
				{
					// The server can send an error body with a success status. That error is
					// checked before any parsing.
					var ex = ServiceException.CreateFromJSON(e.Result);

					if (ex != null)
						callback(null, ex);
					else
					{
                        // The url is set after parsing, so it is not available during
                        // FromDictionary. The IsFeatureServiceLayer check works because the url is
                        // set before the callback runs.
                        var info = FromJson(e.Result, selectionColor, fromFeatureCollection);
                        info.url = serviceUrl;
                        callback(info, null);
                    }
						
				}
				catch (Exception ex)
				{
					callback(null, ex);
				}
			};

			webRequest.BeginRequest(credentials, clientCertificate);
		}

		/// <summary>
		/// Returns a LayerInfo given json
		/// </summary>
		/// <returns>A FeatureLayerInfo</returns>
		public static FeatureLayerInfo FromJson(string json)
		{
			return FromJson(json, null, false);
		}

		/// <summary>
		/// The top-level JSON must be an object. Any other shape, like a deserializer failure,
		/// surfaces as an ArgumentException with the original exception inside.
		/// </summary>
		static FeatureLayerInfo FromJson(string json, System.Windows.Media.Brush selectionColor, bool fromFeatureCollection)
		{
			if (json == null)
				throw new ArgumentNullException("json", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

			var ex = ServiceException.CreateFromJSON(json);
			// The service error is thrown as it is, not wrapped, so callers can tell it apart from
			// malformed JSON.
			if (ex != null)
				throw ex;

			FeatureLayerInfo layerInfo = null;
			try
			{
				var serializer = new JavaScriptSerializer();
				var dictionary = serializer.DeserializeObject(json);
				layerInfo = FromDictionary(dictionary as IDictionary<string, object>, selectionColor, fromFeatureCollection);
			}
			catch (Exception e)
			{
				throw new ArgumentException(ESRI.ArcGIS.Client.Properties.Resources.JSON_InvalidOrNotSupportedJson, e);
			}

			return layerInfo;
		}

		/// <summary>
		/// Returns a LayerInfo given a dictionary
		/// </summary>
		internal static FeatureLayerInfo FromDictionary(IDictionary<string, object> dictionary, System.Windows.Media.Brush selectionColor, bool isFeatureCollection)
		{
			var artworkfeatureLayerInfo = new FeatureLayerInfo();
			artworkfeatureLayerInfo.isFeatureCollectionMode = isFeatureCollection;

			// If layer request return json as {"layerDefinition":{...}} (common for csv or shp layers)
			if (dictionary.ContainsKey("layerDefinition"))
				dictionary = dictionary["layerDefinition"] as IDictionary<string, object>;

			if (dictionary.ContainsKey("id"))
				artworkfeatureLayerInfo.Id = Convert.ToInt32(dictionary["id"]);

			if (dictionary.ContainsKey("name"))
				artworkfeatureLayerInfo.Name = dictionary["name"] as string;

			if (dictionary.ContainsKey("type"))
				artworkfeatureLayerInfo.Type = dictionary["type"] as string;

			if (dictionary.ContainsKey("description"))
				artworkfeatureLayerInfo.Description = dictionary["description"] as string;

			if (dictionary.ContainsKey("definitionExpression"))
				artworkfeatureLayerInfo.DefinitionExpression = dictionary["definitionExpression"] as string;

			double version = 0;
			artworkfeatureLayerInfo.versionFound = false;
			if (dictionary.ContainsKey("currentVersion"))
			{
				artworkfeatureLayerInfo.versionFound = true;
				version = Convert.ToDouble(dictionary["currentVersion"], CultureInfo.InvariantCulture);
			}
			// A missing, null or zero "currentVersion" all leave version at 0. The version is then
			// guessed: any property from this list means 10, otherwise 9.3. This inferred value
			// still decides which properties ToJson writes, but versionFound stays false, so
			// "currentVersion" itself is not written back.
			if (version == 0)
			{
				// infer the version from properties introduced at version 10
				string[] properties10 = new string[] { "capabilities", "drawingInfo", "hasAttachments", "htmlPopupType", "relationships", "timeInfo", "typeIdField", "types" };
				if (properties10.FirstOrDefault(p => { return dictionary.ContainsKey(p); }) != null)
					version = 10;
				else
					version = 9.3;
			}
			artworkfeatureLayerInfo.Version = version;

			if (dictionary.ContainsKey("isDataVersioned"))
				artworkfeatureLayerInfo.IsDataVersioned = (bool)dictionary["isDataVersioned"];

			if (dictionary.ContainsKey("objectIdField"))
				artworkfeatureLayerInfo.ObjectIdField = dictionary["objectIdField"] as string;

			if (dictionary.ContainsKey("globalIdField"))
				artworkfeatureLayerInfo.GlobalIdField = dictionary["globalIdField"] as string;

			if (dictionary.ContainsKey("typeIdField"))
				artworkfeatureLayerInfo.TypeIdField = dictionary["typeIdField"] as string;

			if (dictionary.ContainsKey("displayField"))
				artworkfeatureLayerInfo.DisplayField = dictionary["displayField"] as string;

			if (dictionary.ContainsKey("fields"))
			{
				var fields = dictionary["fields"] as IEnumerable;
				if (fields != null)
				{
					artworkfeatureLayerInfo.Fields = new List<Field>();
					Field field = null;
					foreach (IDictionary<string, object> fieldDictionary in fields)
					{
						field = Field.FromDictionary(fieldDictionary);

						if (field != null)
						{
							artworkfeatureLayerInfo.Fields.Add(field);

							// A field of type OID fills ObjectIdField only when "objectIdField"
							// was absent or empty. That key is read before "fields", and if
							// several OID fields exist, the first one wins.
							if (string.IsNullOrEmpty(artworkfeatureLayerInfo.ObjectIdField) && field.Type == Field.FieldType.OID)
                                artworkfeatureLayerInfo.ObjectIdField = field.Name;
						}
					}
				}
			}

			if (dictionary.ContainsKey("geometryType") && !string.IsNullOrEmpty(dictionary["geometryType"] as string))
				artworkfeatureLayerInfo.GeometryType = ArcGISJsonReader.ToGeometryType(dictionary["geometryType"] as string);

			if (dictionary.ContainsKey("minScale"))
				artworkfeatureLayerInfo.MinimumScale = Convert.ToDouble(dictionary["minScale"], CultureInfo.InvariantCulture);

			if (dictionary.ContainsKey("maxScale"))
                artworkfeatureLayerInfo.MaximumScale = Convert.ToDouble(dictionary["maxScale"], CultureInfo.InvariantCulture);

			if (dictionary.ContainsKey("copyrightText"))
				artworkfeatureLayerInfo.CopyrightText = dictionary["copyrightText"] as string;

			if (dictionary.ContainsKey("extent"))
                artworkfeatureLayerInfo.Extent = ArcGISJsonReader.GetGeometry(dictionary["extent"] as Dictionary<string, object>, ESRI.ArcGIS.Client.Tasks.GeometryType.Envelope, null) as Envelope;

			if (dictionary.ContainsKey("spatialReference"))
				artworkfeatureLayerInfo.DefaultSpatialReference = ArcGISJsonReader.GetJsonSpatialReference(dictionary["spatialReference"] as IDictionary<string, object>);
			else if (artworkfeatureLayerInfo.Extent != null)
				artworkfeatureLayerInfo.DefaultSpatialReference = artworkfeatureLayerInfo.Extent.SpatialReference;

			if (dictionary.ContainsKey("hasAttachments"))
			{
				try
				{
					// A non-boolean value, including a JSON null, makes the cast throw. That error
					// is swallowed, and the property keeps false.
					artworkfeatureLayerInfo.HasAttachments = (bool)dictionary["hasAttachments"];
				}
				catch { }
			}

			if (dictionary.ContainsKey("drawingInfo"))
			{
				var drawingInfo = dictionary["drawingInfo"] as Dictionary<string, object>;
				if (drawingInfo != null)
				{
					if (drawingInfo.ContainsKey("renderer"))
                        artworkfeatureLayerInfo.Renderer = ArcGISJsonReader.JsonDictionaryToRenderer(drawingInfo["renderer"] as Dictionary<string, object>, selectionColor, artworkfeatureLayerInfo.Fields, artworkfeatureLayerInfo.url);
				}
			}

			if (dictionary.ContainsKey("timeInfo"))
                artworkfeatureLayerInfo.TimeInfo = TimeInfo.FromDictionary(dictionary["timeInfo"] as IDictionary<string, object>);

			if (dictionary.ContainsKey("relationships"))
			{
				var relationships = dictionary["relationships"] as IEnumerable;
				if (relationships != null)
				{
					var relationshipsList = new List<Relationship>();
					Relationship relationship;
					foreach (IDictionary<string, object> relationshipDictionary in relationships)
					{
						relationship = Relationship.FromDictionary(relationshipDictionary);

						if (relationship != null)
							relationshipsList.Add(relationship);
					}
					artworkfeatureLayerInfo.Relationships = relationshipsList;
				}
			}

			if (dictionary.ContainsKey("capabilities"))
			{
				var capabilities = dictionary["capabilities"] as string;
                if (!String.IsNullOrEmpty(capabilities))
					artworkfeatureLayerInfo.Capabilities = capabilities.Split(new string[] { " , ", " ,", ", ", ",", }, StringSplitOptions.RemoveEmptyEntries);
			}

			// This only applies when the deserializer produced an int. Any other numeric form
			// leaves MaxRecordCount at 0.
			if (dictionary.ContainsKey("maxRecordCount") && dictionary["maxRecordCount"] is int)
				artworkfeatureLayerInfo.MaxRecordCount = (int)dictionary["maxRecordCount"];

			if (dictionary.ContainsKey("supportsAdvancedQueries") && dictionary["supportsAdvancedQueries"] is bool)
				artworkfeatureLayerInfo.SupportsAdvancedQueries = (bool)dictionary["supportsAdvancedQueries"];

			if (dictionary.ContainsKey("supportsStatistics") && dictionary["supportsStatistics"] is bool)
				artworkfeatureLayerInfo.SupportsStatistics = (bool)dictionary["supportsStatistics"];

			if (dictionary.ContainsKey("canModifyLayer") && dictionary["canModifyLayer"] is bool)
				artworkfeatureLayerInfo.CanModifyLayer = (bool)dictionary["canModifyLayer"];

			if (dictionary.ContainsKey("canScaleSymbols") && dictionary["canScaleSymbols"] is bool)
				artworkfeatureLayerInfo.CanScaleSymbols = (bool)dictionary["canScaleSymbols"];

			if (dictionary.ContainsKey("hasLabels") && dictionary["hasLabels"] is bool)
				artworkfeatureLayerInfo.HasLabels = (bool)dictionary["hasLabels"];

			if (dictionary.ContainsKey("supportedQueryFormats") && dictionary["supportedQueryFormats"] is string)
				artworkfeatureLayerInfo.SupportedQueryFormats = ((string)dictionary["supportedQueryFormats"]).Split(new char[] { ',' }).Select(s => s.Trim().ToUpper()).ToArray();

			if (dictionary.ContainsKey("types"))
			{
				var types = dictionary["types"] as IEnumerable;
				if (types != null)
				{
					artworkfeatureLayerInfo.FeatureTypes = new Dictionary<object, FeatureType>();
					FeatureType featureType = null;

					foreach (IDictionary<string, object> featureTypeDictionary in types)
					{
                        // Feature types are built from GeometryType, Fields and TypeIdField, so
                        // those keys must be read before "types".
                        featureType = FeatureType.FromDictionary(featureTypeDictionary, artworkfeatureLayerInfo.GeometryType, selectionColor, artworkfeatureLayerInfo.Fields, artworkfeatureLayerInfo.TypeIdField);

						if (featureType != null)
							artworkfeatureLayerInfo.FeatureTypes.Add(featureType.Id ?? "", featureType);
					}
				}
			}

			if (dictionary.ContainsKey("templates"))
			{
				var templates = dictionary["templates"] as IEnumerable;
				if (templates != null)
				{
					FeatureTemplate template = null;
					artworkfeatureLayerInfo.Templates = new Dictionary<string, FeatureTemplate>();

					foreach (IDictionary<string, object> templateDictionary in templates)
					{
						template = FeatureTemplate.FromDictionary(templateDictionary, artworkfeatureLayerInfo.GeometryType, artworkfeatureLayerInfo.Fields);

						// When several templates share a name, only the first is kept. A null
						// template.Name would throw here.
						if (template != null && !artworkfeatureLayerInfo.Templates.ContainsKey(template.Name))
							artworkfeatureLayerInfo.Templates.Add(template.Name, template);
					}
				}
			}

			if (dictionary.ContainsKey("editFieldsInfo"))
				artworkfeatureLayerInfo.EditFieldsInfo = EditFieldsInfo.FromDictionary(dictionary["editFieldsInfo"] as IDictionary<string, object>);

			if (dictionary.ContainsKey("ownershipBasedAccessControlForFeatures"))
				artworkfeatureLayerInfo.OwnershipBasedAccessControl = OwnershipBasedAccessControl.FromDictionary(dictionary["ownershipBasedAccessControlForFeatures"] as IDictionary<string, object>);

			if (dictionary.ContainsKey("hasZ"))
			{
				try
				{
					artworkfeatureLayerInfo.HasZ = (bool)dictionary["hasZ"];
				}
				catch { }
			}

			if (dictionary.ContainsKey("hasM"))
			{
				try
				{
					artworkfeatureLayerInfo.HasM = (bool)dictionary["hasM"];
				}
				catch { }
			}

			// NaN marks an absent zDefault, so ToJson can leave the key out instead of writing 0.
			artworkfeatureLayerInfo.ZDefault = double.NaN;
			if (dictionary.ContainsKey("zDefault"))
			{
				artworkfeatureLayerInfo.ZDefault = Convert.ToDouble(dictionary["zDefault"], CultureInfo.InvariantCulture);
			}

			if (dictionary.ContainsKey("enableZDefaults"))
			{
				try
				{
					artworkfeatureLayerInfo.EnableZDefaults = (bool)dictionary["enableZDefaults"];
				}
				catch { }
			}

			if (dictionary.ContainsKey("allowGeometryUpdates"))
			{
				try
				{
					artworkfeatureLayerInfo.AllowGeometryUpdates = (bool)dictionary["allowGeometryUpdates"];
				}
				catch { }
			}
			else
			{
				// This depends on Capabilities being parsed before this point. Moving the
				// capabilities block below here would make every layer without
				// "allowGeometryUpdates" count as read-only, because Capabilities would still be
				// null.
				artworkfeatureLayerInfo.AllowGeometryUpdates = !artworkfeatureLayerInfo.IsReadOnly;
			}

			if (dictionary.ContainsKey("defaultVisibility"))
				artworkfeatureLayerInfo.DefaultVisibility = Convert.ToBoolean(dictionary["defaultVisibility"], CultureInfo.InvariantCulture);

			if (dictionary.ContainsKey("effectiveMinScale"))
                artworkfeatureLayerInfo.EffectiveMinScale = Convert.ToDouble(dictionary["effectiveMinScale"], CultureInfo.InvariantCulture);

			if (dictionary.ContainsKey("effectiveMaxScale"))
                artworkfeatureLayerInfo.EffectiveMaxScale = Convert.ToDouble(dictionary["effectiveMaxScale"], CultureInfo.InvariantCulture);

			return artworkfeatureLayerInfo;
		}

		/// <summary>
		/// Returns the specific layer given a url to the service and id.
		/// </summary>
		internal static void GetDetails(string url, string proxyUrl, string token, int id, string dynamicLayer, Action<FeatureLayerInfo, Exception> onCompleted, System.Net.ICredentials credentials = null, X509Certificate clientCertificate = null)
		{
			if (string.IsNullOrEmpty(url))
				throw new ArgumentNullException("Url", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

			if (id < 0)
				throw new ArgumentOutOfRangeException("id", ESRI.ArcGIS.Client.Properties.Resources.Generic_NumberCannotBeLessThanZero);
			// A non-empty dynamicLayer queries <url>/dynamicLayer directly. Otherwise a
			// FeatureLayer for <url>/<id> is initialized, and its LayerInfo is taken from that.
			if (!string.IsNullOrEmpty(dynamicLayer))
			{
				var webRequest = new WebRequest { ProxyUrl = proxyUrl, Url = string.Format("{0}/dynamicLayer", url) };

				webRequest.Parameters = new Dictionary<string, string>();
				webRequest.Parameters.Add("f", "json");

				if (!string.IsNullOrEmpty(token))
				{
					webRequest.Parameters.Add("token", token);
				}

				// This always holds inside the enclosing branch.
				if (!string.IsNullOrEmpty(dynamicLayer))
				{
					webRequest.Parameters.Add("layer", dynamicLayer);
				}

				webRequest.Completed += (s, e) =>
				{
					if (e.Error == null)
					{
						try
						{
							var layerInfo = FromJson(e.Result);

							if (onCompleted != null)
								onCompleted(layerInfo, null);
						}
						catch (Exception ex)
						{
							if (onCompleted != null)
								onCompleted(null, ex);
						}
					}
					else
					{
						if (onCompleted != null)
							onCompleted(null, e.Error);
					}
				};

				webRequest.BeginRequest(credentials, clientCertificate);
			}
			else
			{
				var layer = new FeatureLayer() { Credentials = credentials, ClientCertificate = clientCertificate, Url = string.Format("{0}/{1}", url, id), ProxyUrl = proxyUrl, Token = token };

				layer.Initialized += (s, e) =>
				{
					// Errors reach onCompleted either through InitializationFailed or, for the
					// dynamic layer request, as a web or parse error. A null onCompleted is
					// tolerated.
					if (onCompleted != null)
						onCompleted(layer.LayerInfo, null);
				};

				layer.InitializationFailed += (s, e) =>
				{
					if (onCompleted != null)
						onCompleted(null, layer.InitializationFailure);
				};

				layer.Initialize();
			}
		}
		#endregion Lightweight LayerInfo Factory Methods
		#region FeatureLayerInfo Factory Methods
		/// <summary>
		/// Returns a dictionary of LayerInfos given each top level layer and table.
		/// </summary>
		internal static void GetAllDetails(string url, string proxyUrl, string token, string dynamicLayers, Action<IDictionary<int, FeatureLayerInfo>, Exception> onCompleted, System.Net.ICredentials credentials = null, X509Certificate clientCertificate = null)
		{
			if (string.IsNullOrEmpty(url))
				throw new ArgumentNullException("Url", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

			var webRequest = new WebRequest { ProxyUrl = proxyUrl, Url = string.Format("{0}/layers", url) };

			webRequest.Parameters = new Dictionary<string, string>();
			webRequest.Parameters.Add("f", "json");

			if (!string.IsNullOrEmpty(token))
				webRequest.Parameters.Add("token", token);

			if (!string.IsNullOrEmpty(dynamicLayers))
				webRequest.Parameters.Add("dynamiclayers", dynamicLayers);

			webRequest.Completed += (s, e) =>
			{
				if (e.Error == null)
				{
					try
					{
						FromDictionary(e.Result, onCompleted);
					}
					catch (Exception ex)
					{
						RaiseCompletedWithException(onCompleted, ex);
					}
				}
				else
				{
					RaiseCompletedWithException(onCompleted, e.Error);
				}
			};

			webRequest.BeginRequest(credentials, clientCertificate);
		}

		private static void FromDictionary(string json, Action<IDictionary<int, FeatureLayerInfo>, Exception> onCompleted)
		{
			// Every failure path reports through onCompleted and returns. The method does not
			// throw for bad input.
			if (string.IsNullOrEmpty(json))
			{
				RaiseCompletedWithException(onCompleted, new ArgumentNullException("json", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty));
				return;
			}

			var ex = ServiceException.CreateFromJSON(json);
			if (ex != null)
			{
				RaiseCompletedWithException(onCompleted, ex);
				return;
			}

			IDictionary<string, object> JSON = null;
			try
			{
				var serializer = new JavaScriptSerializer();
				JSON = serializer.DeserializeObject(json) as IDictionary<string, object>;
			}
			catch (Exception e)
			{
				RaiseCompletedWithException(onCompleted, new ArgumentException(ESRI.ArcGIS.Client.Properties.Resources.JSON_InvalidOrNotSupportedJson, e));
				return;
			}

			if (JSON == null)
			{
				RaiseCompletedWithException(onCompleted, new ArgumentNullException("dictionary", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty));
				return;
			}

			var dictionary = new Dictionary<int, FeatureLayerInfo>();

			var layers = new List<object>();
			if (JSON.ContainsKey("layers") && JSON["layers"] != null)
				layers.AddRange(JSON["layers"] as IList<object>);

			if (JSON.ContainsKey("tables") && JSON["tables"] != null)
				layers.AddRange(JSON["tables"] as IList<object>);

			foreach (var layer in layers)
			{
				// A "layers" or "tables" entry that is not a JSON object reaches FromDictionary as
				// null and throws there.
				var layerInfo = FromDictionary(layer as IDictionary<string, object>, null, false);
				// Add throws when a layer and a table share an id. GetAllDetails catches that and
				// passes it to onCompleted as the error.
				dictionary.Add(layerInfo.Id, layerInfo);
			}

			if (onCompleted != null)
				onCompleted(dictionary, null);
		}

		private static void RaiseCompletedWithException(Action<IDictionary<int, FeatureLayerInfo>, Exception> onCompleted, Exception ex)
		{
			// A null exception raises nothing, so onCompleted is not called at all.
			if (ex == null) return;
			if (onCompleted != null)
				onCompleted(null, ex);
		}
		#endregion
		#region FeatureLayerInfo Serializer/Deserializer
		/// <summary>
		/// Returns a string containing this LayerInfo represented in JSON
		/// </summary>
		/// <returns>A string of JSON</returns>
		public string ToJson()
		{
			var sb = new StringBuilder();
			var sw = new StringWriter(sb);

			using (var writer = new JsonWriter(sw))
			{
				writer.StartObject();
				if (versionFound)
				{
					// This is written only when the source JSON had it, so an inferred version is
					// not emitted.
					writer.WriteProperty("currentVersion", Version);
				}
				writer.WriteProperty("id", Id);
				writer.WriteProperty("name", Name);
				writer.WriteProperty("type", Type);
				// The false third argument on several WriteProperty calls appears to control
				// whether a null value is still written. At 10 and earlier, geometryType passes
				// true.
				writer.WriteProperty("description", Description, false);
				writer.WriteProperty("copyrightText", CopyrightText);
				
				//  10+ only properties
				if (Version > 10)
				{
					writer.WriteProperty("defaultVisibility", DefaultVisibility);
					if (EffectiveMinScale != double.MaxValue)
						writer.WriteProperty("effectiveMinScale", EffectiveMinScale);
					if (EffectiveMaxScale != 0)
						writer.WriteProperty("effectiveMaxScale", EffectiveMaxScale);

					if (EditFieldsInfo != null)
					{
						writer.StartProperty("editFieldsInfo");
						// EditFieldsInfo.ToJson returns raw JSON, so it is written unquoted after
						// StartProperty.
						writer.WriteJsonValue(EditFieldsInfo.ToJson());
					}
					else if (IsFeatureLayer)
					{
						writer.WriteProperty("editFieldsInfo", null, false);
					}

					if (OwnershipBasedAccessControl != null)
					{
						writer.StartProperty("ownershipBasedAccessControlForFeatures");
						writer.WriteJsonValue(OwnershipBasedAccessControl.ToJson());
					}
					else if (IsFeatureLayer)
					{
						writer.WriteProperty("ownershipBasedAccessControlForFeatures", null, false);
					}

					writer.WriteProperty("isDataVersioned", IsDataVersioned);
					writer.WriteProperty("supportsStatistics", SupportsStatistics);
					writer.WriteProperty("supportsAdvancedQueries", SupportsAdvancedQueries);
				}

				//  10+ layer & table properites
				if (Version >= 10)
				{
					if (Relationships != null)
					{
						writer.StartProperty("relationships");
						writer.WriteJsonArrayValue(Relationships.Select(r => { return r.ToJson(Version); }));
					}
					writer.WriteProperty("hasAttachments", HasAttachments);
				}

				// layer only properties
				if (!IsTable)
				{
					if (!IsFeatureLayer)
					{
						// For a non-feature layer, geometryType is written as null only at
						// versions 10 and below.
						var writeNull = Version <= 10;
						writer.WriteProperty("geometryType", null, writeNull);
					}
					else
					{
						writer.WriteProperty("geometryType", string.Format("esriGeometry{0}", GeometryType));
					}

					writer.WriteProperty("minScale", MinimumScale);
					writer.WriteProperty("maxScale", MaximumScale);

					if (Extent != null)
					{
						writer.StartProperty("extent");
						writer.WriteJsonValue(Extent.ToJson());
					}

					// Renderers that cannot serialize themselves are dropped, and drawingInfo is
					// then left out.
					if (Renderer != null && Renderer is IJsonSerializable)
					{
						writer.StartProperty("drawingInfo");
						writer.StartObject();
						writer.StartProperty("renderer");
						string draw = (Renderer as IJsonSerializable).ToJson();
						writer.WriteJsonValue(draw);
						// This closes the drawingInfo object. The inner renderer value was written
						// raw.
						writer.EndObject();
					}

					if (Version > 10)
					{
						writer.WriteProperty("hasM", HasM);
						writer.WriteProperty("hasZ", HasZ);
						writer.WriteProperty("enableZDefaults", EnableZDefaults);
                        if (!double.IsNaN(ZDefault))
                        {
                            writer.WriteProperty("zDefault", ZDefault);
                        }
						writer.WriteProperty("allowGeometryUpdates", AllowGeometryUpdates);
					}
				}

				if (Version > 10)
				{
					writer.WriteProperty("maxRecordCount", MaxRecordCount);

					if (!IsFeatureLayer)
					{
						writer.WriteProperty("canModifyLayer", CanModifyLayer);
						writer.WriteProperty("hasLabels", HasLabels);
						writer.WriteProperty("canScaleSymbols", CanScaleSymbols);
					}

					if (TimeInfo != null)
					{
						writer.StartProperty("timeInfo");
						writer.WriteJsonValue(TimeInfo.ToJson());
					}
                    else
                    {
                        writer.WriteProperty("timeInfo", null, false);
                    }
				}

				if (IsFeatureLayer)
				{
					writer.WriteProperty("objectIdField", ObjectIdField, false);
					writer.WriteProperty("globalIdField", GlobalIdField, false);
				}

				writer.WriteProperty("displayField", DisplayField, false);

				if (Version >= 10)
					writer.WriteProperty("typeIdField", TypeIdField, false);

				if (Fields != null)
				{
					writer.StartProperty("fields");
					writer.WriteJsonArrayValue(Fields.Select(f => { return f.ToJson(); }));
				}

				if (FeatureTypes != null)
				{
					writer.StartProperty("types");
					// Type order follows dictionary enumeration. Entries whose null Id was stored
					// under "" are written with their own Id.
					writer.WriteJsonArrayValue(FeatureTypes.Values.Select(t => t.ToJson()));
				}
				else if (Version >= 10)
				{
					writer.WriteProperty("types", null, false);
				}

				if (Templates != null)
				{
					writer.StartProperty("templates");
					writer.WriteJsonArrayValue(Templates.Values.Select(t => t.ToJson()));
				}

				if (Capabilities != null)
				{
					// The capabilities are joined with "," and no spaces, so the output can differ
					// in form from the input while still splitting back to the same list.
					writer.WriteProperty("capabilities", string.Join(",", Capabilities));
				} 
			    if(this.DefinitionExpression != null)
                {
                    writer.WriteProperty("definitionExpression",DefinitionExpression);
                }
				writer.EndObject();
			}

			return sb.ToString();
		}
	}
        #endregion
}
