using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// A base for describing contingent attribute values. A contingency describes a set of valid attribute values given some criteria.
/// </summary>
/// <remarks>
/// <para>
/// Contingency for contingency constraint specifies the valid attribute values for
/// a field. For example, a configuration keyword contingency might specify: field A must have value 32 and field B must have value
/// Y OR Z when the criteria is met. In this scenario, the criteria defines the conditions under which this information is valid.
/// Contingency values are essentially the same as domain code-value pairs.
/// </para>
/// <para>
/// Contingent values are stored within contingency parameters in <see cref="Contingency.Values"/> and are referenced by field
/// name in that dictionary.
/// </para>
/// </remarks>
/// <since>200.3</since>
public abstract class ContingentValue : ICoreInstanceOwner
{
    internal CoreContingentValue CoreValue { get; }

    /// <summary>
    /// Because the constructor is private protected, only this assembly can add subclasses, so
    /// CreateFromCore's switch covers the whole set.
    /// </summary>
    private protected ContingentValue(CoreContingentValue coreValue)
    {
        CoreValue = coreValue;
        // Runs in the base constructor so that every subclass wrapper registers itself as owner of
        // its core value.
        coreValue.SetInstanceOwner(this);
    }

    /// <summary>
    /// Null in gives null out. An unrecognised core subtype throws rather than returning null, so
    /// any new core value kind needs a case here.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreValue))]
    internal static ContingentValue? CreateFromCore(CoreContingentValue? coreValue) =>
        coreValue switch
        {
            null => null,
            CoreContingentAnyValue a => ContingentAnyValue.CreateFromCore(a),
            CoreContingentNullValue a => ContingentNullValue.CreateFromCore(a),
            CoreContingentCodedValue a => ContingentCodedValue.CreateFromCore(a),
            CoreContingentRangeValue a => ContingentRangeValue.CreateFromCore(a),
            _ => throw new ArgumentOutOfRangeException(nameof(coreValue), coreValue, "Unexpected CoreContingentValue type."),
        };
}
