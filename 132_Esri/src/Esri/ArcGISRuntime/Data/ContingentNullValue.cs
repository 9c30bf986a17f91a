using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a contingent null value that allows no values for the field if the criteria are met.
/// </summary>
/// <since>200.3</since>
public sealed class ContingentNullValue : ContingentValue
{
    private ContingentNullValue(CoreContingentNullValue coreNullValue) : base(coreNullValue) { }

    /// <summary>
    /// Null in gives null out. The base constructor registers the new wrapper as owner of the core
    /// value.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreNullValue))]
    internal static ContingentNullValue? CreateFromCore(CoreContingentNullValue? coreNullValue) => coreNullValue?.CreateInstanceOwner(c => new ContingentNullValue((CoreContingentNullValue)c));
}
