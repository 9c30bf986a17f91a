using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a contingent range value. The contingent values described by this contingency are a subset of the valid values for the contingency's field.
/// Criteria still apply for all criteria to determine if the value is valid.
/// </summary>
/// <since>200.3</since>
public sealed class ContingentRangeValue : ContingentValue
{
    /// <summary>
    /// The cast holds because the only constructor accepts a CoreContingentRangeValue. MinValue and
    /// MaxValue are converted again on every read.
    /// </summary>
    internal CoreContingentRangeValue CoreRangeValue => (CoreContingentRangeValue)CoreValue;

    private ContingentRangeValue(CoreContingentRangeValue coreRangeValue) : base(coreRangeValue)
    {
    }

    /// <summary>
    /// Null in gives null out. The base constructor registers the new wrapper as owner of the core
    /// value.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreCodedValue))]
    internal static ContingentRangeValue? CreateFromCore(CoreContingentRangeValue? coreCodedValue) => coreCodedValue?.CreateInstanceOwner(c => new ContingentRangeValue((CoreContingentRangeValue)c));

    /// <summary>
    /// Gets the minimum value of the range.
    /// </summary>
    /// <since>200.3</since>
    public object? MinValue => CoreElementExtensions.GetValueAsObject(CoreRangeValue.MinValue, true);

    /// <summary>
    /// Gets the maximum value of the range.
    /// </summary>
    /// <since>200.3</since>
    public object? MaxValue => CoreElementExtensions.GetValueAsObject(CoreRangeValue.MaxValue, true);
}
