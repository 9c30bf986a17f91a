/*
 * Holds a layer definition from web map JSON as a data contract, and each setter raises a change
 * notification only when the value actually changes. Two members need conversion in the
 * serialization hooks. The field list has no data member of its own: it travels as dictionaries in
 * a custom property under the "fields" key, and is converted to and from FieldInfo objects. The
 * geometry type travels as a string in GeometryTypeInternal and is parsed into the nullable enum.
 * The parameterless overrides run the same hooks with a default StreamingContext, for use outside
 * a serializer pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class LayerDefinition : WebMapObject
    {
        /// <summary>
        /// Custom property key for the serialized field list, shared by OnDeserialized,
        /// OnSerializing and the delete calls so that all three touch the same entry.
        /// </summary>
        private const string FieldsKey = "fields";

        private string _definitionExpression;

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

        private string _displayField;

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

        private DrawingInfo _drawingInfo;

        [DataMember(Name = "drawingInfo", EmitDefaultValue = false)]
        public DrawingInfo DrawingInfo
        {
            get { return _drawingInfo; }
            set
            {
                if (!ReferenceEquals(_drawingInfo, value))
                {
                    _drawingInfo = value;
                    OnPropertyChanged("DrawingInfo");
                }
            }
        }

        /// <summary>
        /// Not a data member, so it reaches JSON only through the "fields" custom property:
        /// OnDeserialized fills it from that entry and OnSerializing writes it back.
        /// </summary>
        private IList<Esri.ArcGISRuntime.Data.FieldInfo> _fields;

        public IList<Esri.ArcGISRuntime.Data.FieldInfo> Fields
        {
            get { return _fields; }
            set
            {
                if (!ReferenceEquals(_fields, value))
                {
                    _fields = value;
                    OnPropertyChanged("Fields");
                }
            }
        }

        /// <summary>
        /// Raw JSON geometry type string, with the "esriGeometry" prefix. GeometryType is derived
        /// from it after reading, and it is rewritten from GeometryType before writing, so edits
        /// should go through GeometryType.
        /// </summary>
        [DataMember(Name = "geometryType", EmitDefaultValue = false)]
        internal string GeometryTypeInternal { get; set; }

        private GeometryType? _geometryType;

        public GeometryType? GeometryType
        {
            get { return _geometryType; }
            set
            {
                var v1 = _geometryType;
                var v2 = value;

                // Compares both the value and its presence, so that going from null to the enum's
                // zero value still counts as a change even though GetValueOrDefault returns the
                // same value for both.
                if (v1.GetValueOrDefault() != v2.GetValueOrDefault() || (v1.HasValue != v2.HasValue))
                {
                    _geometryType = value;
                    OnPropertyChanged("GeometryType");
                }
            }
        }

        private bool _hasAttachments;

        /// <summary>
        /// With EmitDefaultValue false, a value of false is left out of the JSON, and a missing key
        /// reads back as false.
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

        private double _minimumScale;

        /// <summary>
        /// A scale of 0 is omitted on output, and a missing minScale or maxScale reads back as 0,
        /// so absent and zero cannot be told apart.
        /// </summary>
        [DataMember(Name = "minScale", EmitDefaultValue = false)]
        public double MinimumScale
        {
            get { return _minimumScale; }
            set
            {
                if (_minimumScale != value)
                {
                    _minimumScale = value;
                    OnPropertyChanged("MinimumScale");
                }
            }
        }

        private double _maximumScale;

        [DataMember(Name = "maxScale", EmitDefaultValue = false)]
        public double MaximumScale
        {
            get { return _maximumScale; }
            set
            {
                if (_maximumScale != value)
                {
                    _maximumScale = value;
                    OnPropertyChanged("MaximumScale");
                }
            }
        }

        private string _objectIdField;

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

        private string _type;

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

        private string _typeIdField;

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

        /// <summary>
        /// Runs after the serializer fills the data members. The "fields" entry is accepted if it
        /// is any enumerable, and elements that are not string-keyed dictionaries are skipped. The
        /// raw entry is then deleted, so Fields is the only copy of the list until OnSerializing
        /// writes it back.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            var fields = GetCustomProperty(FieldsKey) as IEnumerable;
            if (fields != null)
            {
                Fields = fields.OfType<IDictionary<string, object>>().Select(FromDictionary).ToList();
                DeleteCustomProperty(FieldsKey);
            }

            // An empty or missing string leaves GeometryType untouched. Text that does not parse
            // sets it to null.
            if (!string.IsNullOrEmpty(GeometryTypeInternal))
            {
                GeometryType = ToGeometryType(GeometryTypeInternal);
            }
        }

        /// <summary>
        /// Runs before writing. It rebuilds the "fields" entry from Fields, or deletes the entry
        /// when Fields is null. It also sets GeometryTypeInternal to the Esri geometry string, or
        /// to null when there is no geometry type, so that EmitDefaultValue drops the key.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            IsSerializing = true;

            var fields = ToJsonArray(Fields);
            if (fields != null)
            {
                SetCustomProperty(FieldsKey, fields);
            }
            else
            {
                DeleteCustomProperty(FieldsKey);
            }

            GeometryTypeInternal = GeometryType.HasValue ? ArcGISJsonWriter.ToEsriGeometryType(GeometryType.Value) : null;

            IsSerializing = false;
        }

        /// <summary>
        /// Runs the post-read conversion without a real serializer context; the context argument is
        /// not used by the hook.
        /// </summary>
        internal override void OnDeserialized()
        {
            OnDeserialized(default(StreamingContext));
        }

        internal override void OnSerializing()
        {
            OnSerializing(default(StreamingContext));
        }

        /// <summary>
        /// Removes every "esriGeometry" occurrence and parses the rest case-insensitively; for
        /// example, "esriGeometryPolygon" becomes "Polygon". Text that matches no member yields
        /// null rather than throwing.
        /// </summary>
        private static GeometryType? ToGeometryType(string geomType)
        {
            GeometryType result;
            return Enum.TryParse(geomType.Replace("esriGeometry", string.Empty), true, out result)
                ? result
                : (GeometryType?)null;
        }

        /// <summary>
        /// A null list returns null, which makes OnSerializing delete the key. An empty list
        /// returns an empty array, which is still written.
        /// </summary>
        private static IDictionary<string, object>[] ToJsonArray(IEnumerable<Esri.ArcGISRuntime.Data.FieldInfo> fields)
        {
            return fields == null ? null : fields.Select(ToDictionary).ToArray();
        }

        /// <summary>
        /// Always writes name, type and alias. The type gets a prefix, so a Type printing as String
        /// becomes "esriFieldTypeString". Length, nullable and editable are added only when their
        /// backing values are set, so unset flags are omitted rather than written as false.
        /// </summary>
        private static IDictionary<string, object> ToDictionary(Esri.ArcGISRuntime.Data.FieldInfo field)
        {
            var d = new Dictionary<string, object>
            {
                { "name", field.Name },
                { "type", string.Format("esriFieldType{0}", field.Type) },
                { "alias", field.Alias }
            };

            if (field.Length.HasValue) d.Add("length", field.Length);
            if (field.NullableInternal.HasValue) d.Add("nullable", field.IsNullable);
            if (field.EditableInternal.HasValue) d.Add("editable", field.IsEditable);

            return d;
        }

        /// <summary>
        /// A missing key gives null. Name, alias and type values that are not strings also give
        /// null, through "as". Length goes through Convert.ToInt32 with the invariant culture, so a
        /// JSON number held as long or double, or numeric text, is accepted, while non-numeric text
        /// throws. Editable and nullable are taken only when they are real booleans. The type
        /// string is stored raw in TypeInternal.
        /// </summary>
        private static Esri.ArcGISRuntime.Data.FieldInfo FromDictionary(IDictionary<string, object> dict)
        {
            return new Esri.ArcGISRuntime.Data.FieldInfo
            {
                Name = dict.ContainsKey("name") ? dict["name"] as string : null,
                Alias = dict.ContainsKey("alias") ? dict["alias"] as string : null,
                TypeInternal = dict.ContainsKey("type") ? dict["type"] as string : null,
                Length = dict.ContainsKey("length") ? Convert.ToInt32(dict["length"], CultureInfo.InvariantCulture) : (int?)null,
                EditableInternal = dict.ContainsKey("editable") && dict["editable"] is bool ? (bool)dict["editable"] : (bool?)null,
                NullableInternal = dict.ContainsKey("nullable") && dict["nullable"] is bool ? (bool)dict["nullable"] : (bool?)null
            };
        }
    }
}
