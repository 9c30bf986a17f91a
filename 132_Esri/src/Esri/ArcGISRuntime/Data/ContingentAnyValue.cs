using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a contingent value that allows any value for the field if the criteria are met.
/// </summary>
/// <since>200.5</since>
public sealed class ContingentAnyValue : ContingentValue
{
    private ContingentAnyValue(CoreContingentAnyValue coreAnyValue) : base(coreAnyValue) { }

    /// <summary>
    /// Null in gives null out. The base constructor registers the new wrapper as owner of the core
    /// value.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreAnyValue))]
    internal static ContingentAnyValue? CreateFromCore(CoreContingentAnyValue? coreAnyValue) => coreAnyValue?.CreateInstanceOwner(c => new ContingentAnyValue((CoreContingentAnyValue)c));
}
