using System;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A domain that limits a field of a feature to a set of valid values.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Domains are used to specify valid values for fields in feature layers and classes.
    /// They can be assigned at the feature layer/class level (to be used by all features in the layer)
    /// or at the feature type level (to be used only by features of the given type).
    /// </para>
    /// <para>
    /// The two types of domain are: coded value and range. A coded value domain specifies a name, and a set of valid
    /// values and their corresponding names. A range domain specifies a name, a minimum valid value, and a maximum value,
    /// with all values in between being valid.
    /// </para>
    /// <para>
    /// If a field uses a domain, the values it contains must be within the domain constraints. When
    /// editing the feature, Runtime will automatically prevent adding/editing values outside the constraints
    /// of the domain.
    /// </para>
    /// </remarks>
    public abstract class Domain
    {
        /// <summary>
        /// Every public member reads through this native object, so subclasses must return a live
        /// reference rather than a copy of its values.
        /// </summary>
        internal abstract CoreDomain CoreDomain { get; }

        /// <summary>
        /// Creates a <see cref="Domain"/> instance based on a <see cref="CoreDomain"/> from the native C++ Runtime.
        /// </summary>
        [return: NotNullIfNotNull(nameof(domain))]
        internal static Domain? CreateFromCore(CoreDomain? domain)
        {
            // Null maps to null, matching the NotNullIfNotNull contract, so callers passing a
            // non-null domain never get null back.
            if (domain == null)
                return null;

            // Dispatches on the native object type so each managed wrapper gets its specific
            // native type; any new native domain type falls to the default and throws until a case
            // is added here.
            switch (domain.ObjectType)
            {
                case CoreDomainType.CodedValueDomain:
                    return CodedValueDomain.CreateFromCore((CoreCodedValueDomain)domain);
                case CoreDomainType.RangeDomain:
                    CoreRangeDomain range = (CoreRangeDomain)domain;

                    // The generic type comes from the element type of the minimum, falling back to
                    // the maximum when the minimum is null or empty, so a range open at the low
                    // end still resolves; if both are missing the inner switch falls through.
                    var sampleElement = range.MinValue?.IsEmpty() == false ? range.MinValue : range.MaxValue;
                    switch (sampleElement?.ObjectType)
                    {
                        case CoreElementType.Bool:
                            return RangeDomain<bool>.CreateFromCore(range);
                        case CoreElementType.DateTime:
                            return RangeDomain<DateTimeOffset>.CreateFromCore(range);
                        case CoreElementType.DateOnly:
                            return RangeDomain<DateOnly>.CreateFromCore(range);
                        case CoreElementType.TimeOnly:
                            return RangeDomain<TimeOnly>.CreateFromCore(range);
                        case CoreElementType.Float32:
                            return RangeDomain<float>.CreateFromCore(range);
                        case CoreElementType.Float64:
                            return RangeDomain<double>.CreateFromCore(range);
                        case CoreElementType.GUID:
                            return RangeDomain<Guid>.CreateFromCore(range);
                        case CoreElementType.Int16:
                            return RangeDomain<Int16>.CreateFromCore(range);
                        case CoreElementType.Uint16:
                            return RangeDomain<UInt16>.CreateFromCore(range);
                        case CoreElementType.Int32:
                            return RangeDomain<Int32>.CreateFromCore(range);
                        case CoreElementType.Uint32:
                            return RangeDomain<UInt32>.CreateFromCore(range);
                        case CoreElementType.Int64:
                            return RangeDomain<Int64>.CreateFromCore(range);
                        case CoreElementType.Uint64:
                            return RangeDomain<UInt64>.CreateFromCore(range);
                        case CoreElementType.Int8:
                            return RangeDomain<sbyte>.CreateFromCore(range);
                        case CoreElementType.Uint8:
                            return RangeDomain<byte>.CreateFromCore(range);
                        case CoreElementType.String:
                            return RangeDomain<string>.CreateFromCore(range);
                        default:
                            break;
                    }
                    // Reached when neither bound gives a known element type, including when both
                    // are null, so a range domain is never returned with an unresolved type.
                    throw new NotSupportedException();
                case CoreDomainType.InheritedDomain:
                    return InheritedDomain.CreateFromCore((CoreInheritedDomain)domain);
                default:
                    // Unknown domain types throw instead of returning null, which would break the
                    // NotNullIfNotNull contract for a non-null input.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets the name of the domain.
        /// </summary>
        public string Name => CoreDomain.Name;

        /// <summary>
        /// Gets the field type.
        /// </summary>
        public FieldType FieldType => (FieldType)CoreDomain.FieldType;

        /// <summary>
        /// Returns a JSON representation of the instance.
        /// </summary>
        /// <returns>JSON representation.</returns>
        public string ToJson() => CoreDomain.ToJSON();

        /// <summary>
        /// Returns a new instance from parsing the specified JSON.
        /// </summary>
        public static Domain FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json) => CreateFromCore(CoreDomain.FromJSON(json ?? throw new ArgumentNullException(nameof(json))));
    }
}
