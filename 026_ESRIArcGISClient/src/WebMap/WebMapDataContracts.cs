namespace ESRI.ArcGIS.Client.WebMap
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	using ESRI.ArcGIS.Client;
	using ESRI.ArcGIS.Client.Geometry;
	using ESRI.ArcGIS.Client.Symbols;
	using ESRI.ArcGIS.Client.Tasks;
	using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
	using ESRI.ArcGIS.Client.Utils;
	using ESRI.ArcGIS.Client.WebMap.DataContracts;

	/// <summary>
	/// A type representing the basemap of a Web Map. The basemap is a collection of layers.
	/// </summary>
	[DataContract]
    public sealed class BaseMap : WebMapObject
    {
		private string _title;
		/// <summary>
		/// The base layers comprising this basemap.
		/// </summary>
		private IList<WebMapLayer> _layers;
		
		/// <summary>
		/// Gets or sets the title of the basemap.
		/// Corresponds to the 'title' property.
		/// </summary>
		[DataMember(Name = "title")]
		public string Title
		{
			get { return _title; }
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
		/// Gets or sets the collection of layers which define the basemap.
		/// Corresponds to the 'baseMapLayers' property.
		/// </summary>
		[DataMember(Name = "baseMapLayers")]
		public IList<WebMapLayer> Layers
		{
			get { return _layers; }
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
		/// Converts a Json representation of a BaseMap into a BaseMap object.
		/// </summary>
		/// <param name="json">The Json to convert to a BaseMap.</param>
		/// <returns>The BaseMap object that the Json represents.</returns>
		public static BaseMap FromJson(string json)
		{
			return WebMapObject.FromJson<BaseMap>(json);
		}

		#region Json Serialization/Deserialization

		/// <summary>
		/// Wrapping the deserialized list in an ObservableCollection gives bound views change
		/// notifications for layers added or removed later.
		/// </summary>
		[OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
		{
			if (_layers != null)
				_layers = new ObservableCollection<WebMapLayer>(_layers);
		}

        /// <summary>
        /// Runs the same fix-up when deserialization happens outside the DataContract callbacks.
        /// </summary>
        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

		#endregion Json Serialization/Deserialization
	}

	/// <summary>
	/// A type representing a bookmark.  A bookmark defines an Extent on a map.
	/// </summary>
	[DataContract]
    public sealed class Bookmark : WebMapObject
    {
		private string _name;
		private Envelope _extent;

		/// <summary>
		/// Gets or sets the name of the bookmark.  This is the name used when displaying the bookmark in the UI.
		/// Corresponds to the 'name' property.
		/// </summary>
		[DataMember(Name = "name", EmitDefaultValue = false)]
		public string Name
		{
			get { return _name; }
			set
			{
				if (_name != value)
				{
					_name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		#region Json Serialization/Deserialization

		// ExtentInfo is the Json form of Extent.
		// This property is for internal serialization only.
		[DataMember(Name = "extent", EmitDefaultValue = false)]
		internal ExtentInfo ExtentInfo { get; set; }

		/// <summary>
		/// Gets or sets the geometry that defines the area of the referenced region.
		/// Corresponds to the 'extent' property.
		/// </summary>
		public Envelope Extent
		{
			get { return _extent; }
			set
			{
				if(_extent != value)
				{
					_extent = value;
					OnPropertyChanged("Extent");
				}
			}
		}

		[OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
		{
			// Deserialization always ends by rebuilding Extent from the Json-only ExtentInfo, so
			// Extent is null when the Json has no extent.
			Extent = (ExtentInfo == null) ? null : ExtentInfo.Envelope;
		}

		[OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
		{
			// ExtentInfo is refreshed just before writing so the output reflects the current
			// Extent rather than a stale value.
			ExtentInfo = (Extent == null) ? null : new ExtentInfo() { Envelope = Extent };
		}

        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        internal override void OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }
		#endregion Json Serialization/Deserialization
	}


    // The drawing information structure defines the symbology and labeling of a layer.
    [DataContract]
    public sealed class DrawingInfo : WebMapObject
    {
        /// <summary>
        /// Key of the custom property that holds the renderer Json.
        /// </summary>
        private const string RendererKey = "renderer";

		private bool _fixedSymbols;
		/// <summary>
		/// Gets or sets whether the symbols are fixed.
		/// Corresponds to the 'fixedSymbols' property.
		/// </summary>
		[DataMember(Name = "fixedSymbols", EmitDefaultValue = false)]
		public bool FixedSymbols
		{
			get { return _fixedSymbols; }
			set
			{
				if (_fixedSymbols != value)
				{
					_fixedSymbols = value;
					OnPropertyChanged("FixedSymbols");
				}
			}
		}

		private IRenderer _renderer;
		/// <summary>
		/// Not a data member; the renderer travels as a custom property under RendererKey and is
		/// converted in the serialization callbacks.
		/// </summary>
		public IRenderer Renderer
		{
			get { return _renderer; }
			set
			{
				if (_renderer != value)
				{
					_renderer = value;
					OnPropertyChanged("Renderer");
				}
			}
		}

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // The renderer Json arrives as an untyped dictionary in the custom properties; after
            // conversion it is removed so it is not written twice.
            var dict = GetCustomProperty(RendererKey) as IDictionary<string, object>;
            if (dict != null)
            {
                Renderer = ArcGISJsonReader.JsonDictionaryToRenderer(dict, null, null, null);
                DeleteCustomProperty(RendererKey);
            }
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // IsSerializing brackets the custom property edits made while preparing output.
            IsSerializing = true;
            var dict = ToDictionary(Renderer);
            if (dict != null)
            {
                AddCustomProperty(RendererKey, dict);
            }
            else
            {
                // Clearing the key when there is no renderer, or one that cannot produce Json,
                // keeps an old renderer from being written out.
                DeleteCustomProperty(RendererKey);
            }

            IsSerializing = false;
        }

        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        internal override void OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }

        /// <summary>
        /// Renders the renderer to Json text and parses it back into a dictionary so it can sit
        /// among the other custom properties.
        /// </summary>
        private IDictionary<string, object> ToDictionary(IRenderer renderer)
        {
            if (renderer == null)
                return null;

            var ijs = renderer as IJsonSerializable;
            if (ijs == null)
                return null;

            string json = ijs.ToJson();

            JavaScriptSerializer jsSer = new JavaScriptSerializer();

            return jsSer.DeserializeObject(json) as IDictionary<string, object>;
        }
    }

  
	/// <summary>
	/// A type representing a WebMap Feature Collection.
	/// </summary>
	[DataContract]
    public sealed class FeatureCollection : WebMapObject
    {
		private IList<WebMapSubLayer> _subLayers;
		private bool _showLegend;

		public FeatureCollection()
		{
			// Set through the property so a new collection has a legend entry unless the Json says
			// otherwise.
			ShowLegend = true; // default
		}

		[OnDeserializing]
		private void OnDeserializing(StreamingContext ctx)
		{
			// The DataContract serializer skips the constructor, so the default is applied here.
			_showLegend = true;
		}

		/// <summary>
		/// Gets or sets the collection of feature layers in the Feature Collection.
		/// Corresponds to the 'layers' property.
		/// </summary>
		[DataMember(Name = "layers")]
		public IList<WebMapSubLayer> SubLayers
		{
			get { return _subLayers; }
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
		/// Gets or sets whether or not the feature collection layer should have an entry in the map legend.
		/// </summary>
		[DataMember(Name = "showLegend")]
		public bool ShowLegend
		{
			get { return _showLegend; }
			set
			{
				if (_showLegend != value)
				{
					_showLegend = value;
					OnPropertyChanged("ShowLegend");
				}
			}
		}
	}

	// Layer definition associated with a Feature Collection.  
	[DataContract]
    public sealed class LayerDefinition : WebMapObject
    {
        /// <summary>
        /// Key of the custom property that holds the fields Json.
        /// </summary>
        private const string FieldsKey = "fields";

		private string _definitionExpression;
		private string _displayField;
		private DrawingInfo _drawingInfo;

		private IList<Field> _fields;

		private GeometryType? _geometryType;
		private bool _hasAttachments;
		private double _minimumScale;
		private double _maximumScale;
		private string _objectIdField;
		private string _type;
		private string _typeIdField;

		/// <summary>
		/// Gets or sets the definition expression for the referenced layer.
		/// Corresponds to the 'definitionExpression' property.
		/// </summary>
		[DataMember(Name = "definitionExpression", EmitDefaultValue = false)]
		public string DefinitionExpression
		{
			get { return _definitionExpression; }
			set
			{
				if (_definitionExpression != value)
				{
					_definitionExpression = value;
					OnPropertyChanged("DefinitionExpression");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the display field.
		/// Corresponds to the 'displayField' property.
		/// </summary>
		[DataMember(Name = "displayField", EmitDefaultValue = false)]
		public string DisplayField
		{
			get { return _displayField; }
			set
			{
				if (_displayField != value)
				{
					_displayField = value;
					OnPropertyChanged("DisplayField");
				}
			}
		}

		/// <summary>
		/// Gets or sets the drawing and labeling information of the layer.
		/// Corresponds to the 'drawingInfo' property.
		/// </summary>
		[DataMember(Name = "drawingInfo", EmitDefaultValue = false)]
		public DrawingInfo DrawingInfo
		{
			get { return _drawingInfo; }
			set
			{
				if (_drawingInfo != value)
				{
					_drawingInfo = value;
					OnPropertyChanged("DrawingInfo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the fields of the layer.
		/// Corresponds to the 'fields' property.
		/// </summary>
		public IList<Field> Fields
		{
			get { return _fields; }
			set
			{
				if (_fields != value)
				{
					_fields = value;
					OnPropertyChanged("Fields");
				}
			}
		}

		/// <summary>
		/// Gets or sets the geometry type for the referenced layer.
		/// Corresponds to the 'geometryType' property.
		/// </summary>
		public GeometryType? GeometryType
		{
			get { return _geometryType; }
			set
			{
				if (_geometryType != value)
				{
					_geometryType = value;
					OnPropertyChanged("GeometryType");
				}
			}
		}

		/// <summary>
		/// Json string form of GeometryType; kept in step by the serialization callbacks.
		/// </summary>
		[DataMember(Name = "geometryType", EmitDefaultValue = false)]
		internal string GeometryTypeInternal { get; set; }

		/// <summary>
		/// Gets or sets whether or not the referenced layer has attachments.
		/// Corresponds to the 'hasAttachments' property.
		/// </summary>
		[DataMember(Name = "hasAttachments", EmitDefaultValue = false)]
		public bool HasAttachments
		{
			get { return _hasAttachments; }
			set
			{
				if (_hasAttachments != value)
				{
					_hasAttachments = value;
					OnPropertyChanged("HasAttachments");
				}
			}
		}

		/// <summary>
		/// Gets or sets the size of the largest scale at which the map service is visible. 
		/// Corresponds to the 'minScale' property.
		/// </summary>
		[DataMember(Name = "minScale", EmitDefaultValue = false)]
		public double MinimumScale
		{
			get { return _minimumScale; }
			set
			{
				if(_minimumScale != value)
				{
					_minimumScale = value;
					OnPropertyChanged("MinimumScale");
				}
			}
		}

		/// <summary>
		/// Gets or sets the size of the smallest scale at which the map service is visible. 
		/// Corresponds to the 'maxScale' property.
		/// </summary>
		[DataMember(Name = "maxScale", EmitDefaultValue = false)]
		public double MaximumScale
		{
			get { return _maximumScale; }
			set
			{
				if(_maximumScale != value)
				{
					_maximumScale = value;
					OnPropertyChanged("MaximumScale");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the object id field.
		/// Corresponds to the 'objectIdField' property.
		/// </summary>
		[DataMember(Name = "objectIdField", EmitDefaultValue = false)]
		public string ObjectIdField
		{
			get { return _objectIdField; }
			set
			{
				if (_objectIdField != value)
				{
					_objectIdField = value;
					OnPropertyChanged("ObjectIdField");
				}
			}
		}

		/// <summary>
		/// Gets or sets the feature collection type.
		/// Corresponds to the 'type' property.
		/// </summary>
		[DataMember(Name = "type", EmitDefaultValue = false)]
		public string Type
		{
			get { return _type; }
			set
			{
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the type id field.
		/// Corresponds to the 'typeIdField' property.
		/// </summary>
		[DataMember(Name = "typeIdField", EmitDefaultValue = false)]
		public string TypeIdField
		{
			get { return _typeIdField; }
			set
			{
				if (_typeIdField != value)
				{
					_typeIdField = value;
					OnPropertyChanged("TypeIdField");
				}
			}
		}

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Fields are read from the raw custom property; each item is expected to be a
            // dictionary, and the foreach cast fails on any other element type.
            var fields = GetCustomProperty(FieldsKey) as System.Collections.IEnumerable;
            if (fields != null)
            {
                // Any Fields list present before deserialization finishes is replaced, not merged.
                Fields = new System.Collections.Generic.List<Field>();
                foreach (IDictionary<string, object> item in fields)
                {
                    var fld = Field.FromDictionary(item);
                    if (fld != null)
                    {
                        // Every OID field is inserted at index 0, so with several OID fields the
                        // last one read ends up first.
                        if (fld.Type == Field.FieldType.OID)
                        {
                            // the ObjectID field is placed first.
                            Fields.Insert(0,fld);
                        }
                        else
                        {
                            Fields.Add(fld);
                        }
                    }
                }
                // Removed once converted so the raw form is not kept alongside Fields.
                DeleteCustomProperty(FieldsKey);
            }
            // An absent or empty geometryType leaves GeometryType unchanged instead of clearing
            // it.
            if (!string.IsNullOrEmpty(GeometryTypeInternal))
            {
                GeometryType = ArcGISJsonReader.ToGeometryType(GeometryTypeInternal);
            }
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            IsSerializing = true;

            // A null array clears the key, so a layer without Fields writes no 'fields' entry.
            var items = WebMapSubLayer.ToJsonArray(Fields);
            if (items != null)
            {
                AddCustomProperty(FieldsKey, items);
            }
            else
            {
                DeleteCustomProperty(FieldsKey);
            }

            // A null GeometryType writes no 'geometryType' because EmitDefaultValue is false on
            // the internal member.
            GeometryTypeInternal = GeometryType.HasValue ? ArcGISJsonWriter.ToEsriGeometryType(GeometryType.Value) : null;

            IsSerializing = false;
        }

        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        internal override void OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }

	}

	/// <summary>
	/// A type representing the values of WebMap media layer pop-up details.
	/// </summary>
	[DataContract]
    public sealed class MediaInfoValue : WebMapObject
    {
		private string _sourceUrl;
		private string _linkUrl;
		private string _normalizeField;
		private IList<string> _fields;

		/// <summary>
		/// Gets or sets the source URL the details pop-up displays.
		/// Corresponds to the 'sourceURL' property.
		/// </summary>
		[DataMember(Name = "sourceURL", EmitDefaultValue = false)]
		public string SourceUrl
		{
			get { return _sourceUrl; }
			set
			{
				if (_sourceUrl != value)
				{
					_sourceUrl = value;
					OnPropertyChanged("SourceUrl");
				}
			}
		}

		/// <summary>
		/// Gets or sets the link URL the details pop-up displays.
		/// Corresponds to the 'linkURL' property.
		/// </summary>
		[DataMember(Name = "linkURL", EmitDefaultValue = false)]
		public string LinkUrl
		{
			get { return _linkUrl; }
			set
			{
				if (_linkUrl != value)
				{
					_linkUrl = value;
					OnPropertyChanged("LinkUrl");
				}
			}
		}

		/// <summary>
		/// Gets or sets the normalize field of the details pop-up.
		/// Corresponds to the 'normalizeField' property.
		/// </summary>
		[DataMember(Name = "normalizeField", EmitDefaultValue = false)]
		public string NormalizeField
		{
			get { return _normalizeField; }
			set
			{
				if (_normalizeField != value)
				{
					_normalizeField = value;
					OnPropertyChanged("NormalizeField");
				}
			}
		}

		/// <summary>
		/// Gets or sets the fields of the details pop-up.
		/// Corresponds to the 'fields' property.
		/// </summary>
		[DataMember(Name = "fields", EmitDefaultValue = false)]
		public IList<string> Fields
		{
			get { return _fields; }
			set
			{
				if (_fields != value)
				{
					_fields = value;
					OnPropertyChanged("Fields");
				}
			}
		}
	}
}
