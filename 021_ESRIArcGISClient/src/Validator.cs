/*
 * Checks a proposed attribute value against the feature layer's field schema and returns the
 * problem as an Exception, with null meaning accepted. The field's type is checked first, then its
 * domain, if it has one.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client
{
    internal class Validator
    {
        /// <summary>
        /// Returns null without checking when the layer info, attributes or key is missing, or when
        /// no field matches the key. Neither attributes nor oldValue is read beyond that null
        /// check.
        /// </summary>
        public static Exception Validate(FeatureLayerInfo layerInfo, IDictionary<string, object> attributes, string key, object newValue, object oldValue)
        {
            if (layerInfo == null || attributes == null || string.IsNullOrEmpty(key))
            {
                return null;
            }
            Field field = Field.FromList(layerInfo.Fields, key);
            if (field == null)
            {
                return null;
            }
            // A null value skips the type check but is still passed to the domain check.
            if (newValue != null)
            {
                switch (field.Type)
                {
                    case Field.FieldType.Integer:
                        // Runtime types are compared exactly, so no numeric widening applies: an
                        // Int16 or Int64 value for an Integer field is rejected.
                        if (newValue.GetType() != typeof(Int32))
                        {
                            return new ValidationException("Type must be Int32");
                        }
                        break;
                    case Field.FieldType.SmallInteger:
                        if (newValue.GetType() != typeof(Int16))
                        {
                            return new ValidationException("Type must be Int16");
                        }
                        break;
                    case Field.FieldType.Double:
                        if (newValue.GetType() != typeof(Double))
                        {
                            return new ValidationException("Type must be Double");
                        }
                        break;
                    case Field.FieldType.Single:
                        if (newValue.GetType() != typeof(Single))
                        {
                            return new ValidationException("Type must be Single");
                        }
                        break;
                    case Field.FieldType.String:
                        if (newValue.GetType() != typeof(string))
                        {
                            return new ValidationException("Type must be String");
                        }
                        break;
                    case Field.FieldType.Date:
                        if (newValue.GetType() != typeof(DateTime))
                        {
                            return new ValidationException("Type must be DateTime");
                        }
                        break;
                    case Field.FieldType.Geometry:
                        // Accepts the Geometry type itself or any geometry type derived from it.
                        if (!(newValue is ESRI.ArcGIS.Client.Geometry.Geometry))
                        {
                            return new ValidationException("Type must be Geometry");
                        }
                        break;
                }
            }

            // Only the first failure is returned; a value with the wrong type never reaches the
            // domain check.
            if (field.Domain != null)
            {
                Exception e = validateDomain(field.Domain, newValue, field.Type);
                if (e != null)
                    return e;
            }
            return null;
        }

        /// <summary>
        /// Dispatches on the domain's runtime type. Any domain other than these two kinds returns
        /// null and so passes.
        /// </summary>
        private static Exception validateDomain(Domain domain, object newValue, Field.FieldType type)
        {
            // The type test matches only a RangeDomain<IComparable>, so a range domain built with
            // any other type argument falls through to the next test.
            if (domain is RangeDomain<IComparable>)
            {
                RangeDomain<IComparable> range = domain as RangeDomain<IComparable>;
                // The field type is passed along so the range domain can compare the value with
                // its bounds in that type.
                return range.Validate(newValue, type);
            }
            else if (domain is CodedValueDomain)
            {
                CodedValueDomain cv = domain as CodedValueDomain;
                // A coded value domain needs only the value.
                return cv.Validate(newValue);
            }
            return null;
        }
    }
}
