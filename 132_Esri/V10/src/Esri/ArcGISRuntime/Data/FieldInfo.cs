using System;
using System.Linq;
using Esri.ArcGISRuntime.ArcGISServices;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The description of a field: name, alias, type, length, editability, nullability and
    /// domain. Written from its callers (the REST result readers, the table schema, the native
    /// feature set).
    /// </summary>
    public sealed class FieldInfo
    {
        private const string TypePrefix = "esriFieldType";

        private static readonly string[] s_typeNames =
        {
            "Unknown", "SmallInteger", "Integer", "Long", "GUID", "Single", "Double", "Date", "String", "OID", "GlobalID", "Blob", "Geometry", "Raster", "XML"
        };

        public FieldInfo(string name, string alias, FieldType type, int? length, bool isEditable, bool isNullable, Domain domain)
        {
            Name = name;
            Alias = alias;
            Type = type;
            Length = length;
            IsEditable = isEditable;
            IsNullable = isNullable;
            Domain = domain;
        }

        /// <summary>
        /// An empty field description, filled member by member (the web map's layer definitions).
        /// </summary>
        internal FieldInfo()
        {
        }

        internal FieldInfo(CoreFieldDefinition definition)
            : this(definition.Name, definition.Alias, (FieldType)FieldTypeNameToCoreFieldType(TypePrefix + definition.Type),
                   definition.Length, definition.Editable, definition.Nullable, null)
        {
        }

        public string Name { get; internal set; }

        public string Alias { get; internal set; }

        public FieldType Type { get; private set; }

        public int? Length { get; internal set; }

        public bool IsEditable { get; private set; }

        public bool IsNullable { get; private set; }

        /// <summary>
        /// The REST type name ("esriFieldTypeString") as a web map writes it; sets <see cref="Type"/>.
        /// </summary>
        internal string TypeInternal
        {
            get { return CoreFieldTypeToFieldTypeName((CoreFieldType)Type); }
            set { Type = FieldTypeNameToFieldType(value); }
        }

        /// <summary>
        /// "editable" as a web map holds it: null when the key was missing (the field then counts as editable).
        /// </summary>
        internal bool? EditableInternal
        {
            get { return _editable; }
            set { _editable = value; IsEditable = value ?? true; }
        }

        private bool? _editable;

        /// <summary>
        /// "nullable" as a web map holds it: null when the key was missing (the field then counts as nullable).
        /// </summary>
        internal bool? NullableInternal
        {
            get { return _nullable; }
            set { _nullable = value; IsNullable = value ?? true; }
        }

        private bool? _nullable;

        public Domain Domain
        {
            get { return _domain ?? (DomainInternal != null ? DomainInternal.AsDomain() : null); }
            internal set { _domain = value; }
        }

        private Domain _domain;

        /// <summary>
        /// Gets or sets the domain as the service or the local table describes it; read through
        /// <see cref="Domain"/> when no domain object is set.
        /// </summary>
        internal DomainInternal DomainInternal { get; set; }

        /// <summary>
        /// Gets whether <paramref name="value"/> fits the field: a value of the field's type
        /// (integers of a wider field accept narrower ones) that lies in the field's domain.
        /// </summary>
        internal bool IsValidValue(object value)
        {
            if (value == null)
            {
                return IsNullable;
            }
            bool typeOk;
            switch (Type)
            {
                case FieldType.Int16:
                    typeOk = value is short || value is byte || value is sbyte;
                    break;
                case FieldType.Int32:
                case FieldType.Oid:
                    typeOk = value is int || value is short || value is byte || value is sbyte || value is ushort;
                    break;
                case FieldType.Int64:
                    typeOk = value is long || value is int || value is short || value is byte || value is sbyte || value is ushort || value is uint;
                    break;
                case FieldType.Float32:
                    typeOk = value is float || value is short || value is int;
                    break;
                case FieldType.Float64:
                    typeOk = value is double || value is float || value is int || value is long || value is short || value is decimal;
                    break;
                case FieldType.Date:
                    typeOk = value is DateTime || value is DateTimeOffset;
                    break;
                case FieldType.Text:
                    typeOk = value is string || value is char;
                    break;
                case FieldType.Guid:
                case FieldType.GlobalID:
                    typeOk = value is Guid;
                    break;
                case FieldType.Blob:
                case FieldType.Raster:
                    typeOk = value is byte[];
                    break;
                case FieldType.Xml:
                    typeOk = value is string;
                    break;
                default:
                    typeOk = true;
                    break;
            }
            if (!typeOk)
            {
                return false;
            }
            var text = value as string;
            if (text != null && Length.HasValue && Length.Value > 0 && text.Length > Length.Value)
            {
                return false;
            }
            var coded = Domain as CodedValueDomain;
            if (coded != null)
            {
                return coded.CodedValues.Keys.Any(k => Equals(k, value) || (k != null && Convert.ToString(k, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
            }
            var range = Domain as RangeDomain<IComparable>;
            if (range != null && value is IComparable && range.MinValue != null && range.MaxValue != null)
            {
                try
                {
                    var comparable = (IComparable)Convert.ChangeType(value, range.MinValue.GetType(), System.Globalization.CultureInfo.InvariantCulture);
                    return range.Contains(comparable);
                }
                catch (InvalidCastException)
                {
                    return false;
                }
            }
            return true;
        }

        internal CoreFieldDefinition ToCoreFieldDefinition()
        {
            var definition = new CoreFieldDefinition(Name, (CoreFieldType)Type, IsNullable, Length ?? 0);
            if (Alias != null)
            {
                definition.Alias = Alias;
            }
            return definition;
        }

        /// <summary>
        /// Reads a REST field type name ("esriFieldTypeString"); the native core's short names
        /// ("Short", "Integer", "Float", "Double", "String", "ObjectID", ...) are read as well.
        /// </summary>
        internal static FieldType FieldTypeNameToFieldType(string typeName)
        {
            return (FieldType)FieldTypeNameToCoreFieldType(typeName);
        }

        internal static CoreFieldType FieldTypeNameToCoreFieldType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return CoreFieldType.Unknown;
            }
            string name = typeName.StartsWith(TypePrefix, StringComparison.Ordinal) ? typeName.Substring(TypePrefix.Length) : typeName;
            switch (name)
            {
                case "Short":
                    return CoreFieldType.Int16;
                case "Float":
                    return CoreFieldType.Float32;
                case "ObjectID":
                    return CoreFieldType.Oid;
                case "Guid":
                    return CoreFieldType.Guid;
            }
            int index = Array.IndexOf(s_typeNames, name);
            return index < 0 ? CoreFieldType.Unknown : (CoreFieldType)index;
        }

        internal static string CoreFieldTypeToFieldTypeName(CoreFieldType type)
        {
            int index = (int)type;
            return TypePrefix + (index >= 0 && index < s_typeNames.Length ? s_typeNames[index] : s_typeNames[0]);
        }

        internal string ToJson()
        {
            var writer = new Internal.JsonWriter();
            writer.StartObject();
            writer.WriteProperty("name", Name);
            writer.WriteProperty("type", CoreFieldTypeToFieldTypeName((CoreFieldType)Type));
            writer.WriteProperty("alias", Alias ?? Name);
            if (Length.HasValue)
            {
                writer.WriteProperty("length", Length.Value);
            }
            writer.EndObject();
            return writer.ToString();
        }
    }
}
