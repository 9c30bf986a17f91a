using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The attribute values a feature template gives to a new feature.
    /// </summary>
    /// <remarks>
    /// Written from its callers (FeatureTemplate.Prototype, FeatureType.Fields): the service sends
    /// the values as plain JSON numbers and strings; once the fields are known each value takes its
    /// field's type.
    /// </remarks>
    [DataContract]
    public sealed class PrototypeFeature
    {
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public IDictionary<string, object> Attributes { get; internal set; } = new Dictionary<string, object>();

        internal void CorrectAttributeTypes(IEnumerable<FieldInfo> fields)
        {
            if (Attributes == null || fields == null)
            {
                return;
            }

            foreach (var field in fields)
            {
                if (field?.Name == null || !Attributes.TryGetValue(field.Name, out var value) || value == null)
                {
                    continue;
                }

                Attributes[field.Name] = ConvertValue(value, field.Type);
            }
        }

        private static object ConvertValue(object value, string fieldType)
        {
            var culture = CultureInfo.InvariantCulture;
            switch (fieldType)
            {
                case "esriFieldTypeSmallInteger":
                    return Convert.ToInt16(value, culture);
                case "esriFieldTypeInteger":
                    return Convert.ToInt32(value, culture);
                case "esriFieldTypeBigInteger":
                case "esriFieldTypeOID":
                    return Convert.ToInt64(value, culture);
                case "esriFieldTypeSingle":
                    return Convert.ToSingle(value, culture);
                case "esriFieldTypeDouble":
                    return Convert.ToDouble(value, culture);
                case "esriFieldTypeString":
                    return Convert.ToString(value, culture);
                case "esriFieldTypeDate":
                    // Dates come as milliseconds since 1970-01-01 UTC.
                    return value is DateTimeOffset ? value : DateTimeOffset.FromUnixTimeMilliseconds(Convert.ToInt64(value, culture));
                case "esriFieldTypeGUID":
                case "esriFieldTypeGlobalID":
                    return value is Guid ? value : Guid.Parse(Convert.ToString(value, culture));
                default:
                    return value;
            }
        }
    }
}
