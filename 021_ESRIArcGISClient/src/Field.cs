using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Describes one attribute field of a layer or feature set: name, alias, type, length,
    /// nullability, editability and domain.
    /// </summary>
    public sealed class Field
    {
        /// <summary>
        /// The field types of the REST API.
        /// </summary>
        public enum FieldType
        {
            Unknown,
            SmallInteger,
            Integer,
            Single,
            Double,
            String,
            Date,
            OID,
            Geometry,
            Blob,
            Raster,
            GUID,
            GlobalID,
            XML
        }

        /// <summary>
        /// Gets the field name.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Creates an empty field.
        /// </summary>
        public Field() { }

        /// <summary>
        /// Creates a field of the given name, type, alias, domain, editability, nullability and length.
        /// </summary>
        public Field(string name, FieldType type, string alias, Domain domain, bool editable, bool nullable, int length)
        {
            Name = name;
            Type = type;
            Alias = alias;
            Domain = domain;
            Editable = editable;
            Nullable = nullable;
            Length = length;
        }

        /// <summary>
        /// Gets the field alias.
        /// </summary>
        public string Alias { get; internal set; }

        /// <summary>
        /// The field's name (same as Name).
        /// </summary>
        public string FieldName { get { return Name; } }

        /// <summary>
        /// Gets the field type.
        /// </summary>
        public FieldType Type { get; internal set; }

        /// <summary>
        /// Gets the maximum length (string fields).
        /// </summary>
        public int Length { get; internal set; }

        /// <summary>
        /// Gets whether the field may hold null.
        /// </summary>
        public bool Nullable { get; internal set; }

        /// <summary>
        /// Gets whether the field may be edited.
        /// </summary>
        public bool Editable { get; internal set; }

        /// <summary>
        /// Gets the domain of the field, if any.
        /// </summary>
        public Domain Domain { get; internal set; }

        /// <summary>
        /// Finds a field by name in a list; null when the list or the field is missing.
        /// </summary>
        internal static Field FromList(IEnumerable<Field> fields, string name)
        {
            if (fields == null || name == null) return null;
            return fields.FirstOrDefault(f => f != null && f.Name == name);
        }

        /// <summary>
        /// Reads a field from its JSON dictionary ("name", "alias", "type", "length", "nullable",
        /// "editable", "domain"); null when there is no name.
        /// </summary>
        internal static Field FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null || !dictionary.ContainsKey("name")) return null;
            var field = new Field { Name = dictionary["name"] as string, Nullable = true, Editable = true };
            object value;
            field.Alias = dictionary.TryGetValue("alias", out value) && value is string ? (string)value : field.Name;
            if (dictionary.TryGetValue("type", out value) && value is string)
                field.Type = ToFieldType((string)value);
            if (dictionary.TryGetValue("length", out value) && value != null)
                field.Length = Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
            if (dictionary.TryGetValue("nullable", out value) && value is bool)
                field.Nullable = (bool)value;
            if (dictionary.TryGetValue("editable", out value) && value is bool)
                field.Editable = (bool)value;
            if (dictionary.TryGetValue("domain", out value) && value is IDictionary<string, object>)
                field.Domain = Domain.FromDictionary((IDictionary<string, object>)value, field.Type);
            return field;
        }

        /// <summary>
        /// Maps the REST field type name to the enum; anything else is Unknown.
        /// </summary>
        internal static FieldType ToFieldType(string esriType)
        {
            FieldType type;
            if (esriType != null && esriType.StartsWith("esriFieldType", StringComparison.Ordinal) &&
                Enum.TryParse(esriType.Substring("esriFieldType".Length), out type))
                return type;
            return FieldType.Unknown;
        }

        /// <summary>
        /// The default value for a new feature: the first coded value of a coded-value domain, else
        /// the default of the field type (null for strings, dates and unknown types).
        /// </summary>
        internal static object GetDefaultValue(Domain domain, FieldType type)
        {
            var coded = domain as CodedValueDomain;
            if (coded != null && coded.CodedValues != null && coded.CodedValues.Count > 0)
                return coded.CodedValues.First().Key;
            switch (type)
            {
                case FieldType.SmallInteger: return (short)0;
                case FieldType.Integer: return 0;
                case FieldType.Single: return 0f;
                case FieldType.Double: return 0d;
                default: return null;
            }
        }

        /// <summary>
        /// Writes the field as its REST JSON object.
        /// </summary>
        internal string ToJson()
        {
            using (StringWriter sw = new StringWriter(new StringBuilder()))
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("name", Name);
                writer.WriteProperty("type", "esriFieldType" + Type);
                writer.WriteProperty("alias", Alias);
                if (Length > 0) writer.WriteProperty("length", Length);
                writer.WriteProperty("editable", Editable);
                writer.WriteProperty("nullable", Nullable);
                if (Domain != null)
                {
                    writer.StartProperty("domain");
                    writer.WriteJsonValue(Domain.ToJson());
                }
                writer.EndObject();
                sw.Flush();
                return sw.ToString();
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
