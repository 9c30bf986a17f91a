using System;
using ESRI.ArcGIS.Client;
using System.ComponentModel;
using System.Xml;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
	/// <summary>
	/// Represents attributes of a column.
	/// </summary>
	public class Column : INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// The default aggregation operation.
		/// </summary>
		static AggregationOperation DefaultAggregation;

		/// <summary>
		/// A unique identifier for the column.
		/// </summary>
		string _id;

		/// <summary>
		/// The name of the column.
		/// </summary>
		string _name;

		/// <summary>
		/// Alias/friendly name for the column.
		/// </summary>
		string _alias;

		/// <summary>
		/// The aggregation type.
		/// </summary>
		AggregationOperation _aggregationType;

		/// <summary>
		/// Indicates if the column can be aggregated.
		/// </summary>
		bool _hasAggregation;

		/// <summary>
		/// The display index of the column.
		/// </summary>
		int _index;

		/// <summary>
		/// The field type.
		/// </summary>
		Field.FieldType _fieldType = Field.FieldType.Unknown;

		/// <summary>
		/// Indicates whether the column should be visible in the map tip.
		/// </summary>
		bool _visibleOnMapTip = true;

		/// <summary>
		/// String format.
		/// </summary>
		string _stringFormat;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="Column"/> class.
		/// </summary>
		public Column()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Column"/> class with the specified identifier.
		/// </summary>
		/// <param name="id">The column identifier to initialize with.</param>
		public Column(string id)
		{
			// A null id is stored as is; the Id getter then creates a fresh one on first read.
			this.Id = id;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Column"/> class based on another column.
		/// </summary>
		/// <param name="col">The column to initialize from.</param>
		public Column(Column col)
		{
			// Reading col.Id gives the source a generated id if it had none, so the copy and the
			// source end up sharing it.
			this.Id = col.Id;
			this.Name = col.Name;
			// The source's Alias getter falls back to its name, so the copy stores that name as an
			// explicit alias that no longer follows later Name changes.
			this.Alias = col.Alias;
			this.AggregationType = col.AggregationType;
			this.HasAggregation = col.HasAggregation;
			this.Index = col.Index;
			this.IsLookupColumn = col.IsLookupColumn;
			this.FieldType = col.FieldType;
			this.VisibleOnMapTip = col.VisibleOnMapTip;
			this.StringFormat = col.StringFormat;
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets the unique identifier for the column.
		/// </summary>
		/// <value>The unique identifier.</value>
		public string Id
		{
			get
			{
				// The id is created lazily on first read and no PropertyChanged is raised for it.
				// Setting Id to null makes the next read produce a new one.
				if (_id == null)
				{
					// If there is no id, get a new one!
					_id = Guid.NewGuid().ToString("N");
				}
				return _id;
			}
			set
			{
				// Every setter compares before assigning, so assigning the current value raises no
				// event.
				if (_id != value)
				{
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the column.
		/// </summary>
		/// <value>The name of the column.</value>
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (_name != value)
				{
					_name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Returns the name of the field that will be used when publishing the field.
		/// </summary>
		public string PublishSafeFieldName
		{
			get
			{
				// This is recomputed from Name on every read and is never stored.
				return PublishField.GetSafeFieldName(Name);
			}
		}

		/// <summary>
		/// Gets or sets the alias of the column.
		/// </summary>
		/// <value>The alias.</value>
		public string Alias
		{
			get
			{
				// Return the alias, or the name of the field if there is no alias.
				return _alias ?? _name;
			}
			set
			{
				if (_alias != value)
				{
					_alias = value;
					OnPropertyChanged("Alias");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the column should be 
        /// visible in the map tip.
		/// </summary>
		/// <value>A value indicating whether the column should be 
        /// visible in the map tip.</value>
		public bool VisibleOnMapTip
		{
			get
			{
				return _visibleOnMapTip;
			}
			set
			{
				if (_visibleOnMapTip != value)
				{
					_visibleOnMapTip = value;
					OnPropertyChanged("VisibleOnMapTip");
				}
			}
		}

		/// <summary>
		/// Gets or sets the string format.
		/// </summary>
		/// <value>The string format.</value>
		public string StringFormat
		{
			get
			{
				return _stringFormat;
			}
			set
			{
				if (_stringFormat != value)
				{
					_stringFormat = value;
					OnPropertyChanged("StringFormat");
				}
			}
		}

		/// <summary>
		/// Gets or sets the aggregation operation.
		/// </summary>
		/// <value>The aggregation operation.</value>
		public AggregationOperation AggregationType
		{
			get
			{
				return _aggregationType;
			}
			set
			{
				if (_aggregationType != value)
				{
					_aggregationType = value;
					OnPropertyChanged("AggregationType");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this column can be aggregated.  
		/// <c>true</c> if this has an aggregation; otherwise, <c>false</c>.
		/// </summary>
		public bool HasAggregation
		{
			get
			{
				return _hasAggregation;
			}
			set
			{
				if (_hasAggregation != value)
				{
					_hasAggregation = value;
					// Clearing the flag resets the operation, so AggregationType's change event
					// fires before HasAggregation's. Setting AggregationType while the flag is
					// false is not blocked.
					if (!_hasAggregation && AggregationType != DefaultAggregation)
						AggregationType = DefaultAggregation;
					OnPropertyChanged("HasAggregation");
				}

			}
		}

		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>The index.</value>
		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				if (_index != value)
				{
					_index = value;
					OnPropertyChanged("Index");
				}
			}
		}

		/// <summary>
		/// Indicates whether this column is part of a lookup.
		/// </summary>
		bool isLookupColumn;
		
		/// <summary>
		/// Gets or sets a value indicating whether this column is part of a lookup.
		/// </summary>
		/// <value><c>true</c> if the column is part of a lookup; otherwise, <c>false</c>.</value>
		public bool IsLookupColumn
		{
			get
			{ 
				return isLookupColumn;
			}
			set
			{
				if (isLookupColumn != value)
				{
					isLookupColumn = value;
					OnPropertyChanged("IsLookupColumn");
				}
			}
		}

		/// <summary>
		/// Gets or sets the field type.
		/// </summary>
		/// <value>The field type.</value>
		public Field.FieldType FieldType
		{
			get
			{
				return _fieldType;
			}
			set
			{
				if (_fieldType != value)
				{
					_fieldType = value;
					OnPropertyChanged("FieldType");
				}
			}
		}

		#endregion

		#region Event Raisers

		/// <summary>
		/// Called when a property on the instance has been changed.
		/// </summary>
		/// <param name="name">Name of the property that has changed.</param>
		protected void OnPropertyChanged(string name)
		{
			// Copying the handler to a local first keeps a handler removed between the check and
			// the call from causing a null invoke.
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
				propertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="Column"/> class based on a field.
		/// </summary>
		/// <param name="field">The field.</param>
		/// <returns>A new column instance.</returns>
		public static Column ColumnFromField(Field field)
		{
			// The id is taken from the field name, so columns built from the same field get equal
			// ids and can match each other in FindField.
			return new Column
			{
				Alias = field.Alias,
				FieldType = field.Type,
				Name = field.Name,
				Id = field.Name,
				VisibleOnMapTip = true
			};
		}

		#region Serialization Methods

		/// <summary>
		/// Writes a collection of fields to XML.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <param name="writer">The writer.</param>
		internal static void WriteFields(System.Collections.Generic.IEnumerable<Column> fields, System.Xml.XmlWriter writer)
		{
			// With null fields, not even an empty Fields element is written.
			if (fields == null)
				return;

			writer.WriteStartElement("LayerInfo.Fields", "clr-namespace:ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;assembly=ESRI.ArcGIS.Mapping.OfficeIntegration.WPF");

			foreach (Column field in fields)
				field.Serialize(writer);

			writer.WriteEndElement();
		}

		/// <summary>
		/// Serializes the column into XML.
		/// </summary>
		/// <param name="writer">The writer.</param>
		public void Serialize(XmlWriter writer)
		{
			// With a null writer, nothing is written and no error is raised.
			if (writer == null)
				return;

			writer.WriteStartElement("Column", "clr-namespace:ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;assembly=ESRI.ArcGIS.Mapping.OfficeIntegration.WPF");
			// Name and Alias below carry a "{}" prefix, the XAML escape that keeps a value
			// starting with "{" from being read as a markup extension. Reading Id here may
			// generate one. Alias is written with its fallback to the name applied.
			writer.WriteAttributeString("Id", Id);
			// Always output the name; otherwise empty aliases will re-set the name to an empty string.
			writer.WriteAttributeString("Name", "{}" + Name);
			// Always output the alias, so the user can set blank aliases in XML.
			writer.WriteAttributeString("Alias", "{}" + Alias);
			writer.WriteAttributeString("Index", Index.ToString());

			// Set the string format.
			XmlSerializer.WriteAttributeStringIfNotEmpty(writer, "StringFormat", StringFormat);

			// Only save the map tip flag when it's false, because the default is to include the column.
			if (VisibleOnMapTip == false)
				writer.WriteAttributeString("VisibleOnMapTip", VisibleOnMapTip.ToString());

			// Only save the hasAggregation flag when it's true, because the default is false
			if (HasAggregation)
			{
				// AggregationType is only written together with the flag, so an operation set
				// while the flag is false is not saved.
				writer.WriteAttributeString("HasAggregation", HasAggregation.ToString());
				writer.WriteAttributeString("AggregationType", AggregationType.ToString());
			}

			// If the field type is known, save it.
			if (FieldType != Field.FieldType.Unknown)
				writer.WriteAttributeString("FieldType", FieldType.ToString());

			// End of field tag
			writer.WriteEndElement();
		}
		#endregion

		/// <summary>
		/// Indicates whether this column is supported in our header.
		/// </summary>
		/// <value><c>true</c> if column is supported in the header, otherwise, <c>false</c>.</value>
		public bool SupportedInHeader
		{
			get
			{
				// Any type not listed here, including Unknown, reports false.
				switch (FieldType)
				{
					case Field.FieldType.Integer:
					case Field.FieldType.SmallInteger:
					case Field.FieldType.Double:
					case Field.FieldType.Single:
					case Field.FieldType.String:
					case Field.FieldType.Date:
					case Field.FieldType.OID:
					case Field.FieldType.GlobalID:
						return true;

					case Field.FieldType.Unknown:
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Finds this column in the specified collection of columns.
		/// </summary>
		/// <param name="fields">The fields to search.</param>
		/// <returns>The matching column, or <c>null</c> if none matches.</returns>
		public Column FindField(System.Collections.Generic.IEnumerable<Column> fields)
		{
			// Id, effective Alias and Name must all be equal. The first match wins. Reading Id on
			// either side may generate one, and a generated id matches only a column that shares
			// it. A null sequence throws.
			Column matchedColumn = null;
			foreach (Column field in fields)
			{
				if (field.Id == this.Id &&
					field.Alias == this.Alias &&
					field.Name == this.Name)
				{
					matchedColumn = field;
					break;
				}
			}
			return matchedColumn;
		}
	}
}
