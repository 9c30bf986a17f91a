using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a contingent coded value contingency. The contingent values described by this contingency are a subset of the coded values
/// in the relevant coded value domain. Criteria may still apply to each value to determine if it is valid.
/// </summary>
/// <since>200.3</since>
public sealed class ContingentCodedValue : ContingentValue
{
    private CodedValue? _lazyCodedValue;

    /// <summary>
    /// The cast holds because the only constructor accepts a CoreContingentCodedValue.
    /// </summary>
    internal CoreContingentCodedValue CoreCodedValue => (CoreContingentCodedValue)CoreValue;

    private readonly object _thisLock = new object();

    private ContingentCodedValue(CoreContingentCodedValue coreCodedValue) : base(coreCodedValue)
    {
    }

    /// <summary>
    /// Null in gives null out. The base constructor registers the new wrapper as owner of the core
    /// value.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreCodedValue))]
    internal static ContingentCodedValue? CreateFromCore(CoreContingentCodedValue? coreCodedValue) => coreCodedValue?.CreateInstanceOwner(c => new ContingentCodedValue((CoreContingentCodedValue)c));

    /// <summary>
    /// Gets the coded value of the allowed coded value set.
    /// </summary>
    /// <since>200.3</since>
    public CodedValue CodedValue => RuntimeLazy.GetNonNull(ref _lazyCodedValue, _thisLock, CoreCodedValue, c => CodedValue.CreateFromCore(c.CodedValue));
}
