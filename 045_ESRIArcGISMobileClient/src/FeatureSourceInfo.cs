using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections.ObjectModel;
using System.Drawing.Design;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// FeatureSourceInfo class defines the settings of a Mobile Cache feature class that being used in a map.
    /// </summary>
	[XmlRootAttribute("FeatureSource")]
	public class FeatureSourceInfo : IXmlSerializable, INotifyPropertyChanged, IJsonSerializer
    {
		FeatureSource _featureSource;
		string _name;
		bool _visible = true;
		bool _queryable = true;
		MobileCacheMapLayerDefinition _mobileCacheMapLayerDefinition;
		CacheMapLayerInfo _cacheMapLayerInfo;
        bool _allowAttachments;
		bool _downloadUpdates = true;
        Guid _sourceType = FeatureSourceOperationIds.Disabled;
        List<UnloadableElement> _unloadableElements;
        FieldCollection _fields;

		internal FeatureSourceInfo()
		{
			this.ExtendedProperties = new List<ExtendedProperty>();
            this._unloadableElements = new List<UnloadableElement>();
            this._fields = new FieldCollection();
		}
		internal FeatureSourceInfo(string name) : this()
		{
			this._name = name;
		}

		/// <summary>
		/// Gets the mobile cache map layer info that this feature class belongs to.
		/// </summary>
		[Obsolete("Use CacheMapLayerInfo property")]
		public MobileCacheMapLayerInfo MobileCacheMapLayerInfo
		{
			get
			{
				return this.CacheMapLayerInfo as MobileCacheMapLayerInfo;
			}
		}

		/// <summary>
		/// Gets the cache map layer info that this feature class belongs to.
		/// </summary>
		public CacheMapLayerInfo CacheMapLayerInfo
		{
			get
			{
				return _cacheMapLayerInfo;
			}
			internal set
			{
				if (value != _cacheMapLayerInfo)
				{
					_cacheMapLayerInfo = value;
					OnPropertyChanged("CacheMapLayerInfo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the mobile cache map layer definition.
		/// </summary>
		public MobileCacheMapLayerDefinition MobileCacheMapLayerDefinition
		{
			get
			{
				return _mobileCacheMapLayerDefinition;
			}
			set
			{
				if (value != _mobileCacheMapLayerDefinition)
				{
					_mobileCacheMapLayerDefinition = value;
					OnPropertyChanged("MobileCacheMapLayerDefinition");
				}
			}
		}

		/// <summary>
		/// Gets or sets the default <see cref="FeatureSource"/>.
		/// </summary>
		public FeatureSource FeatureSource
		{
			get
			{
				return _featureSource;
			}
			set
			{
				_featureSource = value;
				OnPropertyChanged("FeatureSource");
			}
		}

		/// <summary>
		/// Gets or sets the name of the feature class.
		/// </summary>
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (value != _name)
				{
					_name = value;
					OnPropertyChanged("Name");
				}
			}
		}

        /// <summary>
        /// Gets or sets whether the feature class is visible.
        /// </summary>
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                if (value != _visible)
                {
                    _visible = value;
                    OnPropertyChanged("Visible");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the feature class can be selected for identify or query operations.
        /// </summary>
        public bool Queryable
        {
            get
            {
                return _queryable;
            }
            set
            {
                if (value != _queryable)
                {
                    _queryable = value;
                    OnPropertyChanged("Queryable");
                }
            }
        }

		/// <summary>
		/// Gets extended properties of this feature class.
		/// </summary>
		public IList<ExtendedProperty> ExtendedProperties
		{
			get;
            private set;
		}

        /// <summary>
        /// Gets the field definitions of this feature class.
        /// </summary>
        public FieldCollection Fields
        {
            get
            {
                return _fields;
            }
            private set
            {
                _fields = value;
            }
        }

        /// <summary>
        /// Gets field definitions that are editable.
        /// </summary>
        /// <returns>Returns a collection of field definitions that are editable.</returns>
        public FieldCollection GetEditableFields()
        {
            FieldCollection fields = new FieldCollection();
            foreach (Field field in this.Fields)
                if (field.IsUpdatable || field.IsCollectable)
                    fields.Add(field);
            return fields;
        }

        /// <summary>
        /// Gets field definitions that are updatable.
        /// </summary>
        /// <returns>Returns a collection of field definitions that are updatable.</returns>
        public FieldCollection GetUpdatableFields()
        {
            FieldCollection fields = new FieldCollection();
            foreach (Field field in this.Fields)
                if (field.IsUpdatable)
                    fields.Add(field);
            return fields;
        }

        /// <summary>
        /// Gets field definitions that are entereable.
        /// </summary>
        /// <returns>Returns a collection of field definitions that are entereable.</returns>
        public FieldCollection GetCollectableFields()
        {
            FieldCollection fields = new FieldCollection();
            foreach (Field field in this.Fields)
                if (field.IsCollectable)
                    fields.Add(field);
            return fields;
        }

        /// <summary>
        /// Gets field definitions that are viewable.
        /// </summary>
        /// <returns>Returns a collection of field definitions that are viewable.</returns>
        public FieldCollection GetViewableFields()
        {
            FieldCollection fields = new FieldCollection();
            foreach (Field field in this.Fields)
                if (field.IsViewable)
                    fields.Add(field);
            return fields;
        }

		/// <summary>
		/// Determines whether features can be edited based on the current status of the FeatureSourceInfo.
		/// </summary>
		public bool CanEdit
		{
			get
			{
				if (this.FeatureSource == null)
					throw new InvalidOperationException("Null feature layer.");
                // Editing needs both the Collect operation and AllowModify on the feature source.
                return (this.OperationId == FeatureSourceOperationIds.Collect) && this.FeatureSource.AllowModify;
			}
		}

		/// <summary>
		/// Determines whether features can be created (added into) based on the current status of the FeatureSourceInfo.
		/// </summary>
		public bool CanCreate
		{
			get
			{
				if (this.FeatureSource == null)
					throw new InvalidOperationException("Null feature layer.");
                // Creating needs both the Collect operation and AllowNew on the feature source.
                return (this.OperationId == FeatureSourceOperationIds.Collect) && this.FeatureSource.AllowNew;
			}
		}

        bool _allowNew;
        /// <summary>
        /// Gets or sets whether users can add new features into this feature class.
        /// </summary>
        public bool AllowNew
        {
            // Reading this property also writes the field: once CanCreate is false, the stored
            // flag is cleared to false and stays false after CanCreate becomes true again. It
            // throws through CanCreate when FeatureSource is null.
            get { return _allowNew = this.CanCreate ? _allowNew : false; }
            set
            {
                _allowNew = value;
                OnPropertyChanged("AllowNew");
            }
        }

        bool _allowEdit;
        /// <summary>
        /// Gets or sets whether users can edit features in this feature class.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                // Reading this clears the stored flag whenever CanEdit is false, so a value set
                // while editing is unavailable is lost on the next read. It throws through CanEdit
                // when FeatureSource is null.
                return _allowEdit = this.CanEdit ? _allowEdit : false;
            }
            set
            {
                _allowEdit = value;
                OnPropertyChanged("AllowEdit");
                // Raised together with AllowEdit because the AllowGeometryEdit getter depends on
                // AllowEdit.
                OnPropertyChanged("AllowGeometryEdit");
            }
        }

        bool _allowGeomteryEdit;
        /// <summary>
        /// Gets or sets whether users can edit geometry of features in this feature class.
        /// </summary>
        public bool AllowGeometryEdit
        {
            get
            {
                // Goes through the AllowEdit getter, so a false AllowEdit also clears the stored
                // geometry flag and a null FeatureSource throws.
                return _allowGeomteryEdit = this.AllowEdit ? _allowGeomteryEdit : false;
            }
            set
            {
                _allowGeomteryEdit = value;
                OnPropertyChanged("AllowGeometryEdit");
            }
        }

        bool _allowDelete;

        /// <summary>
        /// Gets or sets whether users can delete features in this feature class.
        /// </summary>
        public bool AllowDelete
        {
            // Depends only on OperationId, not on FeatureSource, so a null FeatureSource does not
            // throw here. Any operation other than Collect clears the stored flag on read.
            get { return _allowDelete = this.OperationId == FeatureSourceOperationIds.Collect ? _allowDelete : false; }
            set
            {
                _allowDelete = value;
                OnPropertyChanged("AllowDelete");
            }
        }

        /// <summary>
        /// Gets information of all feature types of the feature class.
        /// </summary>
        public Collection<FeatureType> FeatureTypes
        {
            get
            {
                if (this.CacheMapLayerInfo == null)
                    throw new InvalidOperationException("Null mobile service.");
                if (this.FeatureSource == null)
                    throw new InvalidOperationException("Null feature layer.");
                // The lookup key is the FeatureSource object. The CacheMapLayerInfo check only
                // guards the call and is not part of the key.
                return MobileApplication.Current.Project.FeatureTypeDictionary[this.FeatureSource];
            }
        }

        /// <summary>
        /// Determines whether to support attachments.
        /// </summary>
        public bool AllowAttachments
        {
            get { return _allowAttachments; }
            set
            {
                if (_allowAttachments == value)
                    return;

                _allowAttachments = value;
                OnPropertyChanged("AllowAttachments");
            }
        }

		/// <summary>
		/// Gets or sets whether mobile downloads updates from the server
		/// </summary>
		public bool DownloadUpdates
		{
			get 
			{ 
				return this._downloadUpdates; 
			}
			set 
			{
				if(this._downloadUpdates == value)
					return;

				this._downloadUpdates = value;
				this.OnPropertyChanged("DownloadUpdates");
			}
		}
		
        /// <summary>
        /// Gets or sets the source type.
        /// </summary>
        public Guid OperationId
        {
            get { return _sourceType; }
            set
            {
                if (_sourceType == value)
                    return;

                _sourceType = value;
                OnPropertyChanged("OperationId");
            }
        }

        internal IList<UnloadableElement> UnloadableElements
        {
            get { return _unloadableElements; }
        }

        public ExtendedProperty FindExtendedProperty(Type type)
        {
            foreach (ExtendedProperty ep in this.ExtendedProperties)
            {
                if (ep.GetType() == type)
                    return ep;
            }

            return null;
        }

        /// <summary>
		/// Gets the features contained in this feature class based on the editing state.
		/// </summary>
		/// <param name="editState">A <see cref="EditState"/>.</param>
		/// <returns>Returns the features contained in this feature class.</returns>
        public IList<Feature> GetFeatures(EditState editState)
        {
			return GetFeatures(null, editState);
        }

		/// <summary>
		/// Gets the features contained in this feature class based on the query filter.
		/// </summary>
		/// <param name="queryFilter">A <see cref="QueryFilter"/>.</param>
		/// <returns>Returns the features contained in this feature class.</returns>
		public IList<Feature> GetFeatures(QueryFilter queryFilter)
		{
            return GetFeatures(queryFilter, EditState.Current);
		}

		/// <summary>
		/// Gets the features contained in this feature class based on the query filter and editing state.
		/// </summary>
		/// <param name="queryFilter">A <see cref="QueryFilter"/>.</param>
		/// <param name="editState">A <see cref="EditState"/>.</param>
		/// <returns>Returns the features contained in this feature class.</returns>
        public IList<Feature> GetFeatures(QueryFilter queryFilter, EditState editState)
        {
			List<Feature> featureCollection = new List<Feature>();
			using (FeatureDataReader reader = new FeatureDataReader(this.FeatureSource, queryFilter, editState, Feature.GetRequiredColumnsForFeature(this.FeatureSource)))
			{
				while (reader.Read())
				{
					Feature feature = new Feature(reader);
					featureCollection.Add(feature);
				}
			}
			return featureCollection;
        }

        /// <summary>
        /// Determines whether field is viewable.
        /// </summary>
        /// <param name="fieldName">Name of a Field</param>
        /// <returns>Returns true if field is viewable.</returns>
        public bool IsFieldViewable(string fieldName)
        {
            // With no field definitions every field counts as viewable. Otherwise an unlisted name
            // returns false.
            if (this.Fields.Count < 1)  //empty list means everything is valid
                return true;
            else if(this.Fields.Contains(fieldName))
            {
                Field field = this.Fields[fieldName];
                return field.IsViewable;
            }
            return false;
        }
        /// <summary>
        /// Try to get display caption of a field.
        /// </summary>
        /// <param name="fieldName">Name of a Field</param>
        /// <returns>Returns display caption if succeeded in getting it 
        /// otherwise returns empty string</returns>
        public string GetFieldDisplayCaption(string fieldName)
        {
            string caption = String.Empty;
            // A missing field gives a null here, not an exception, because the null check below
            // relies on it.
            Field field = this.Fields[fieldName];
            if ((field != null) && (field.IsViewable))
            {
                caption = field.ViewCaption;
            }
            else
            {
                // Only the fallback branch needs FeatureSource, so a viewable configured field
                // returns a caption even when FeatureSource is null.
                if (this.FeatureSource == null)
                    throw new InvalidOperationException("Null feature layer.");
                DataColumn column = this.FeatureSource.Columns[fieldName];
                if (column != null)
                {
                    caption = column.Caption;
                }
            }

            return caption;
        }

        /// <summary>
        /// Determines whether field is updatable or collectible.
        /// </summary>
        /// <param name="fieldName">Name of a Field</param>
        /// <returns>Returns true if field is updatable.</returns>
        public bool IsFieldEditable(string fieldName)
        {
            if (this.Fields.Count < 1)  //empty list means everything is valid
                return true;
            else if (this.Fields.Contains(fieldName))
            {
                Field field = this.Fields[fieldName];
                return (field.IsUpdatable || field.IsCollectable);
            }
            return false;
        }

        /// <summary>
        /// Try to get edit caption of a field.
        /// </summary>
        /// <param name="fieldName">Name of a Field</param>
        /// <returns>Returns edit caption if succeeded in getting it 
        /// otherwise returns empty string</returns>
        public string GetFieldEditCaption(string fieldName)
        {
            string caption = String.Empty;
            Field field = this.Fields[fieldName];
            if ((field != null) && (field.IsCollectable || field.IsUpdatable))
            {
                caption = field.EditCaption;
            }
            else
            {
                if (this.FeatureSource == null)
                    throw new InvalidOperationException("Null feature layer.");
                DataColumn column = this.FeatureSource.Columns[fieldName];
                if (column != null)
                {
                    caption = column.Caption;
                }
            }

            return caption;
        }

        public bool IsFieldSearchable(string fieldName)
        {
            if (this.Fields.Count < 1)  //empty list means everything is valid
                return true;
            else if (this.Fields.Contains(fieldName))
            {
                Field field = this.Fields[fieldName];
                return field.IsSearchable;
            }
            return false;
        }

        /// <summary>
        /// Get a list of viewable field names.
        /// </summary>
        /// <returns>Returns a list of viewable field names.</returns>
        public string[] GetDisplayableColumnNames()
        {
            List<string> columnNames = new List<string>();
            foreach (Field field in this.Fields)
            {
                if (field.IsViewable)
                {
                    columnNames.Add(field.Name);
                }
            }
            return columnNames.ToArray();
        }

        /// <summary>
        /// Get a list of editable field names.
        /// </summary>
        /// <returns>Returns a list of editable field names.</returns>
        public string[] GetEditableColumnNames()
        {
            List<string> columnNames = new List<string>();
            foreach (Field field in this.Fields)
            {
                if (field.IsUpdatable || field.IsCollectable)
                {
                    columnNames.Add(field.Name);
                }
            }
            return columnNames.ToArray();
        }

        /// <summary>
        /// Get a list of searchable field names.
        /// </summary>
        /// <returns>Returns a list of searchable field names.</returns>
        public string[] GetSearchableColumnNames()
        {
            List<string> columnNames = new List<string>();
            foreach (Field field in this.Fields)
            {
                // A field must be viewable as well as searchable, unlike IsFieldSearchable, which
                // checks IsSearchable alone.
                if (field.IsViewable && field.IsSearchable)
                {
                    columnNames.Add(field.Name);
                }
            }
            return columnNames.ToArray();
        }
 
		/// <summary>
		/// Notify when properties change.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the changed property.</param>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#region IXmlSerializable Members
		[Obsolete("Do not use")]
		public XmlSchema GetSchema()
		{
			return null;
		}

		[Obsolete("Use ReadJson method")]
		public virtual void ReadXml(XmlReader reader)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");

			// An element with no name attribute leaves _name null.
			_name = reader.GetAttribute("name");

			string attribute = reader.GetAttribute("visible");
			if (!string.IsNullOrEmpty(attribute))
				_visible = Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat);

			attribute = reader.GetAttribute("queryable");
			if (!string.IsNullOrEmpty(attribute))
				_queryable = Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat);

			// The old boolean attributes map to an operation. An "editable" value of true gives
			// Collect. Otherwise a "ghost" value of true gives Disabled, and anything else gives
			// ReadOnly, so an element with neither attribute becomes ReadOnly, not the default
			// Disabled.
			attribute = reader.GetAttribute("editable");
			if (!string.IsNullOrEmpty(attribute) && Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat))
			{
				_sourceType = FeatureSourceOperationIds.Collect;
			}
			else
			{
				attribute = reader.GetAttribute("ghost");
				if (!string.IsNullOrEmpty(attribute) && Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat))
					_sourceType = FeatureSourceOperationIds.Disabled;
				else
					_sourceType = FeatureSourceOperationIds.ReadOnly;
			}

			attribute = reader.GetAttribute("enableattachment");
			if (!string.IsNullOrEmpty(attribute))
				_allowAttachments = Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat);

			attribute = reader.GetAttribute("downloadupdates");
			if (!string.IsNullOrEmpty(attribute))
				_downloadUpdates = Convert.ToBoolean(attribute, Utility.EnglishUSCulture.NumberFormat);

			// A self-closing element has no children, so the reader moves past it and returns.
			if (reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}

			reader.Read();
			FieldAliasCollection fieldAliases = null;
			while (true)
			{
				// Several older element names are all read into the same field collection.
				if ((reader.Name == "Fields") || (reader.Name == "EditMode") || (reader.Name == "EditableFields") || (reader.Name == "ViewMode") || (reader.Name == "ViewableFields"))
					_fields.ReadXml(reader);

				// This reads ViewableFields a second time when the reader still sits on that name
				// after the first read.
				if (reader.Name == "ViewableFields")
					_fields.ReadXml(reader);

				if (reader.Name == "FieldAliases")
				{
					XmlSerializer aliasSerializer = new XmlSerializer(typeof(FieldAliasCollection));
					fieldAliases = (FieldAliasCollection)aliasSerializer.Deserialize(reader);
				}

				if (reader.Name == "ExtendedProperties")
					DynamicXmlSerializer<ExtendedProperty>.ReadObjects(reader, "ExtendedProperties", "ExtendedProperty", this.ExtendedProperties, _unloadableElements);

				// An end element here is this FeatureSource's closing tag. Consuming it leaves the
				// reader on the next sibling, which the collection loop expects.
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					reader.Read();
					break;
				}
				if (reader.EOF)
					break;

				// Unknown elements, and the node each reader above stopped on, are skipped one at
				// a time.
				reader.Skip();
			}

			// Aliases are applied after the loop, so their position among the children does not
			// matter. With no fields they create updatable and collectable fields. Otherwise they
			// overwrite ViewCaption by name.
			if ((fieldAliases != null) && (fieldAliases.Count > 0))
			{
				if ((_fields == null) || (_fields.Count == 0))
				{
					_fields = new FieldCollection();
					foreach (FieldAlias fieldAlias in fieldAliases)
					{
						Field field = new Field(fieldAlias.Name, fieldAlias.Alias);
						field.IsUpdatable = true;
						field.IsCollectable = true;
						_fields.Add(field);
					}
				}
				else
				{
					foreach (Field field in _fields)
						field.ViewCaption = fieldAliases[field.Name].Alias;
				}
			}
		}

		[Obsolete("Use WriteJson method")]
		public virtual void WriteXml(XmlWriter writer)
		{
			if (writer == null)
				throw new ArgumentNullException("writer");

			writer.WriteAttributeString("name", _name);
			writer.WriteAttributeString("visible", _visible.ToString());
			writer.WriteAttributeString("queryable", _queryable.ToString());
			writer.WriteAttributeString("enableattachment", _allowAttachments.ToString());
			writer.WriteAttributeString("downloadupdates", _downloadUpdates.ToString());

			// Only name, visibility, queryable, attachments and updates are written as attributes.
			// The operation id is not written, so a read after a write falls back to ReadOnly or
			// Disabled.
			if (_fields != null)
			{
				writer.WriteStartElement("Fields");
				_fields.WriteXml(writer);
				writer.WriteEndElement();
			}

			DynamicXmlSerializer<ExtendedProperty>.WriteObjects(writer, "ExtendedProperties", "ExtendedProperty", this.ExtendedProperties, _unloadableElements);
		}
		#endregion

		#region IJsonSerializer Members

		public void ReadJson(IDictionary<string, object> readData)
		{
			// The keys "name", "visible", "operationId", "queryable", "enableAttachment" and
			// "downloadUpdates" are indexed directly and must be present.
			_name = readData["name"] as string;
			_visible = Convert.ToBoolean(readData["visible"]);

			string operationId = readData["operationId"] as string;
			// Known ids are matched as strings. Any other value is parsed as a Guid, so a
			// malformed or null id throws.
			if (string.Compare(operationId, FeatureSourceOperationIds.Disabled.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.Disabled;
			else if (string.Compare(operationId, FeatureSourceOperationIds.Collect.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.Collect;
			else if (string.Compare(operationId, FeatureSourceOperationIds.ReadOnly.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.ReadOnly;
			else if (string.Compare(operationId, FeatureSourceOperationIds.Logging.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.Logging;
			else if (string.Compare(operationId, FeatureSourceOperationIds.Tracking.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.Tracking;
			else if (string.Compare(operationId, FeatureSourceOperationIds.Identity.ToString()) == 0)
				_sourceType = FeatureSourceOperationIds.Identity;
			else
				_sourceType = new Guid(operationId);

			_queryable = Convert.ToBoolean(readData["queryable"]);
			_allowAttachments = Convert.ToBoolean(readData["enableAttachment"]);
			_downloadUpdates = Convert.ToBoolean(readData["downloadUpdates"]);

			// When a permission key is missing, it defaults to true only for Collect, which keeps
			// older data editable.
			if (readData.ContainsKey("allowNew"))
				_allowNew = Convert.ToBoolean(readData["allowNew"]);
			else
				_allowNew = _sourceType == FeatureSourceOperationIds.Collect;

			if (readData.ContainsKey("allowEdit"))
				_allowEdit = Convert.ToBoolean(readData["allowEdit"]);
			else
				_allowEdit = _sourceType == FeatureSourceOperationIds.Collect;

			// The key keeps the spelling "allowGeomteryEdit" to match WriteJson.
			if (readData.ContainsKey("allowGeomteryEdit"))
				_allowGeomteryEdit = Convert.ToBoolean(readData["allowGeomteryEdit"]);
			else
				_allowGeomteryEdit = _sourceType == FeatureSourceOperationIds.Collect;

			if (readData.ContainsKey("allowDelete"))
				_allowDelete = Convert.ToBoolean(readData["allowDelete"]);
			else
				_allowDelete = _sourceType == FeatureSourceOperationIds.Collect;

			_queryable = Convert.ToBoolean(readData["queryable"]);
			_fields.ReadJson(readData);

			if (readData.ContainsKey("extendedProperties"))
			{
				ArrayList properties = readData["extendedProperties"] as ArrayList;
				// Each entry is created from its assembly-qualified type name. Types that cannot
				// be resolved or created are kept as UnloadableElements with their raw data
				// instead of being dropped.
				foreach (Dictionary<string, object> propertyData in properties)
				{
					string typeName = propertyData["assemblyQualifiedName"] as string;
					try
					{
						Type type = MobileApplication.Current.GetTypeFromQualifiedName(typeName);
						if (type != null)
						{
							ExtendedProperty property = Activator.CreateInstance(type) as ExtendedProperty;
							if (property != null)
							{
								property.ReadJson(propertyData);
								this.ExtendedProperties.Add(property);
							}
						}
						else
						{
							UnloadableElement element = new UnloadableElement("extendedProperty", typeName);
							element.RawData = propertyData;
							_unloadableElements.Add(element);
						}
					}
					catch
					{
						UnloadableElement element = new UnloadableElement("extendedProperty", typeName);
						element.RawData = propertyData;
						_unloadableElements.Add(element);
					}
				}
			}
		}

		public void WriteJson(IDictionary<string, object> writeData)
		{
			writeData.Add("name", _name);
			writeData.Add("visible", _visible);
			writeData.Add("operationId", _sourceType.ToString());
			writeData.Add("queryable", _queryable);
			writeData.Add("enableAttachment", _allowAttachments);
			writeData.Add("downloadUpdates", _downloadUpdates);
			// These go through the getters, so flags that the current operation or FeatureSource
			// does not allow are written as false. These calls throw if FeatureSource is null.
			writeData.Add("allowNew", this.AllowNew);
			writeData.Add("allowEdit", this.AllowEdit);
			writeData.Add("allowGeomteryEdit", this.AllowGeometryEdit);
			writeData.Add("allowDelete", this.AllowDelete);

			if (_fields != null)
				_fields.WriteJson(writeData);

			if (this.ExtendedProperties.Count > 0)
			{
				List<object> properties = new List<object>();
				writeData.Add("extendedProperties", properties);
				foreach (ExtendedProperty property in this.ExtendedProperties)
				{
					Dictionary<string, object> propertyData = new Dictionary<string, object>();
					properties.Add(propertyData);
					// The type name is stored beside each property so that ReadJson can rebuild
					// it.
					propertyData.Add("assemblyQualifiedName", ((IDynamicXmlSerializable)property).AssemblyQualifiedName);
					property.WriteJson(propertyData);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Represents a collection of <see cref="FeatureSourceInfo"/>
	/// </summary>
	[XmlRootAttribute("Layers")]
	public class FeatureSourceInfoCollection : BindingList<FeatureSourceInfo>, IXmlSerializable, IJsonSerializer
	{
		internal FeatureSourceInfoCollection()
		{

		}

		internal FeatureSourceInfoCollection(IList<FeatureSourceInfo> list)
		{
			foreach (FeatureSourceInfo featureSource in list)
				this.Add(featureSource);
		}

		/// <summary>
		/// Gets the feature source info with the given name.
		/// </summary>
		/// <param name="featureSourceName">Name of the feature class.</param>
		/// <returns>Returns the matching feature source info, or null.</returns>
		public FeatureSourceInfo this[string featureSourceName]
		{
			get
			{
				// Null or empty names never match, even if a stored Name is empty.
				if (string.IsNullOrEmpty(featureSourceName))
					return null;

				// The first match by exact, case-sensitive name wins, and duplicates after it are
				// unreachable.
				foreach (FeatureSourceInfo featureSource in this)
				{
					if (featureSource.Name != featureSourceName)
						continue;
					return featureSource;
				}

				return null;
			}
		}

		/// <summary>
		/// Gets the feature source info that matches the name of the given feature source.
		/// </summary>
		/// <param name="featureSource">A <see cref="FeatureSource"/>.</param>
		/// <returns>Returns the matching feature source info, or null.</returns>
		public FeatureSourceInfo this[FeatureSource featureSource]
		{
			get
			{
				if (featureSource == null)
					return null;

				foreach (FeatureSourceInfo fs in this)
				{
					// Matches by name only, not by object identity.
					if (fs.Name == featureSource.Name)
						return fs;
				}

				return null;
			}
		}

		#region IXmlSerializable Members
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		[Obsolete("Use ReadJson method")]
		public void ReadXml(System.Xml.XmlReader reader)
		{
            if (reader == null)
                throw new ArgumentNullException("reader");

			// Anything not positioned on a "Layers" element is left unread.
			if (reader.Name == "Layers")
			{
				if (reader.IsEmptyElement)
				{
					reader.Read();
					return;
				}

				reader.Read();
				while (true)
				{
					// "FeatureLayer" is accepted as an older element name for FeatureSource.
					if ((reader.Name == "FeatureSource") || (reader.Name == "FeatureLayer"))
					{
						FeatureSourceInfo featureSource = new FeatureSourceInfo();
						featureSource.ReadXml(reader);
						this.Add(featureSource);
					}
					else if (reader.NodeType == XmlNodeType.EndElement)
					{
						reader.Read();
						break;
					}
					else if (reader.EOF)
					{
						break;
					}
					else
					{
						reader.Skip();
					}
				}
			}
		}

		[Obsolete("Use WriteJson method")]
		public void WriteXml(System.Xml.XmlWriter writer)
		{
            XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(FeatureSourceInfo));
			if (ser == null)
				return;

			for (int i = 0; i < this.Count; i++)
			{
				ser.Serialize(writer, this[i]);
			}
		}
		#endregion

		#region IJsonSerializer Members

		public void ReadJson(IDictionary<string, object> readData)
		{
			// A missing "layers" key leaves the collection unchanged. Items are appended to any
			// already present.
			if (!readData.ContainsKey("layers"))
				return;
			
			ArrayList layers = readData["layers"] as ArrayList;
			foreach(object ob in layers)
			{
				FeatureSourceInfo featureSource = new FeatureSourceInfo();
				featureSource.ReadJson(ob as Dictionary<string, object>);
				this.Add(featureSource);
			}
		}

		public void WriteJson(IDictionary<string, object> writeData)
		{
			List<object> layers = new List<object>();
			writeData.Add("layers", layers);
			for (int i = 0; i < this.Count; i++)
			{
				Dictionary<string, object> layerDic = new Dictionary<string, object>();
				this[i].WriteJson(layerDic);
				layers.Add(layerDic);
			}
		}
		#endregion
	}
}
