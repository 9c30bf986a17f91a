using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The attributes a feature template gives a new feature ("prototype": {"attributes"}).
    /// Written from its callers (the feature layer info corrects the value types after reading).
    /// </summary>
    [DataContract]
    public sealed class PrototypeFeature
    {
        internal PrototypeFeature()
        {
        }

        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        internal Dictionary<string, object> AttributesInternal { get; set; }

        /// <summary>Gets the attribute values, by field name.</summary>
        public IDictionary<string, object> Attributes
        {
            get { return AttributesInternal ?? (AttributesInternal = new Dictionary<string, object>()); }
        }

        /// <summary>
        /// Converts each attribute read from JSON to the type of its field (numbers read as one
        /// numeric type, dates as epoch milliseconds, GUIDs as text).
        /// </summary>
        internal void CorrectAttributeTypes(IEnumerable<FieldInfo> fields)
        {
            if (AttributesInternal == null || fields == null)
                return;
            foreach (var field in fields.Where(f => f != null && f.Name != null))
            {
                object value;
                if (!AttributesInternal.TryGetValue(field.Name, out value) || value == null)
                    continue;
                AttributesInternal[field.Name] = Convert(value, field.Type);
            }
        }

        private static object Convert(object value, FieldType type)
        {
            var culture = CultureInfo.InvariantCulture;
            switch (type)
            {
                case FieldType.Int16: return System.Convert.ToInt16(value, culture);
                case FieldType.Int32:
                case FieldType.Oid: return System.Convert.ToInt32(value, culture);
                case FieldType.Int64: return System.Convert.ToInt64(value, culture);
                case FieldType.Float32: return System.Convert.ToSingle(value, culture);
                case FieldType.Float64: return System.Convert.ToDouble(value, culture);
                case FieldType.Text: return System.Convert.ToString(value, culture);
                case FieldType.Date:
                    return value is DateTime ? value : Internal.DateUtils.FromMillisecondsSinceEpoch(System.Convert.ToDouble(value, culture));
                case FieldType.Guid:
                case FieldType.GlobalID:
                    Guid guid;
                    return Guid.TryParse(System.Convert.ToString(value, culture), out guid) ? (object)guid : value;
                default: return value;
            }
        }
    }
}
