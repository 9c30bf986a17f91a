/*
 * Checks one proposed attribute value against the layer's field definition and returns the first
 * failure as an exception instead of throwing it. It returns null when the value passes or cannot
 * be checked. The checks run in order: the exact runtime type for the field type, then a range
 * domain, then the maximum string length. The caller decides whether to throw or report the
 * returned exception.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Exception thrown when validating a feature attribute.
    /// </summary>
    public class ValidationException : Exception
    {
        /// <summary>
        /// The constructor is internal, so only this assembly creates these, with a message taken
        /// from the resource strings.
        /// </summary>
        internal ValidationException(string description)
            : base(description)
        {
        }
    }

    internal class Validator
    {
        /// <summary>
        /// Returns null rather than an error when the layer info, the attributes or the key is
        /// missing, or when the key names no field in the layer.
        /// </summary>
        public static Exception Validate(FeatureLayerInfo layerInfo, IDictionary<string, object> attributes, string key, object newValue, object oldValue)
        {
            if (layerInfo == null || attributes == null || string.IsNullOrEmpty(key))
            {
                return null;
            }

            Field layerField = Field.FromList(layerInfo.Fields, key);
            if (layerField == null)
            {
                return null;
            }

            // Check the value is the correct type
            if (newValue != null)
            {
                switch (layerField.Type)
                {
                    case Field.FieldType.Integer:
                        // GetType equality needs the exact boxed type with no widening. For
                        // example, an int 5 for a Double field fails, and a short for an Integer
                        // field fails. A null newValue skips every type check, and field types not
                        // listed here accept any value.
                        if (newValue.GetType() != typeof(int))
                        {
                            return new ValidationException(Resources.Validation_InvalidInt32Type);
                        }
                        break;
                    case Field.FieldType.SmallInteger:
                        if (newValue.GetType() != typeof(short))
                        {
                            return new ValidationException(Resources.Validation_InvalidInt16Type);
                        }
                        break;
                    case Field.FieldType.Double:
                        if (newValue.GetType() != typeof(double))
                        {
                            return new ValidationException(Resources.Validation_InvalidDoubleType);
                        }
                        break;
                    case Field.FieldType.Single:
                        if (newValue.GetType() != typeof(float))
                        {
                            return new ValidationException(Resources.Validation_InvalidSingleType);
                        }
                        break;
                    case Field.FieldType.String:
                        if (newValue.GetType() != typeof(string))
                        {
                            return new ValidationException(Resources.Validation_InvalidStringType);
                        }
                        break;
                    case Field.FieldType.Date:
                        if (newValue.GetType() != typeof(DateTime))
                        {
                            return new ValidationException(Resources.Validation_InvalidDateTimeType);
                        }
                        break;
                    case Field.FieldType.Geometry:
                        // Geometry uses "is", so any subclass such as Polygon passes.
                        if (!(newValue is Geometry.Geometry))
                        {
                            return new ValidationException(Resources.Validation_InvalidGeometryType);
                        }
                        break;
                }
            }

            // Check domains
            if (layerField.Domain != null)
            {
                // The domain is consulted even when newValue is null, so a domain can reject nulls
                // that the type checks let through.
                Exception domainException = validateDomain(layerField.Domain, newValue, layerField.Type);
                if (domainException != null)
                {
                    return domainException;
                }
            }

            // Check string length
            if (newValue != null && layerField.Length > 0 && layerField.Type == Field.FieldType.String && newValue is string && (newValue as string).Length > layerField.Length)
            {
                // Applies only to string fields with a positive Length. For example, with Length
                // 10 the 11-character "hello world" fails, and Length 0 disables the check.
                return new ValidationException(string.Format(Resources.Validation_StringExceededMaxLength, layerField.Name, layerField.Length));
            }

            return null;
        }

        /// <summary>
        /// Only RangeDomain&lt;IComparable&gt; itself matches. Generic classes are not variant, so
        /// a RangeDomain with another type argument, like any other domain, yields null and passes.
        /// </summary>
        private static Exception validateDomain(Domain domain, object newValue, Field.FieldType type)
        {
            if (domain is RangeDomain<IComparable>)
            {
                RangeDomain<IComparable> rangeDomain = domain as RangeDomain<IComparable>;
                return rangeDomain.Validate(newValue, type);
            }

            return null;
        }
    }
}
