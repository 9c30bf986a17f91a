using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Stores the valid result of a contingent feature operation.
/// </summary>
/// <since>200.5</since>
public sealed class ContingentValuesResult
{
    /// <summary>
    /// Each view is converted separately on its first read under the shared lock. After that it is
    /// returned as the same instance.
    /// </summary>
    private IReadOnlyList<ContingentValue>? _lazyContingentValuesAllGroups;
    /// <summary>
    /// Keyed by field group name. Holds one entry only when contingent value constraints apply to
    /// the field, otherwise it is empty.
    /// </summary>
    private IReadOnlyDictionary<string, IReadOnlyList<ContingentValue>>? _lazyContingentValuesByFieldGroup;

    internal CoreContingentValuesResult CoreResult { get; }

    private readonly object _thisLock = new object();

    private ContingentValuesResult(CoreContingentValuesResult coreResult)
    {
        CoreResult = coreResult;
    }

    /// <summary>
    /// Null in gives null out. Otherwise each call creates a new wrapper with its own cached
    /// collections.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreResult))]
    internal static ContingentValuesResult? CreateFromCore(CoreContingentValuesResult? coreResult) => coreResult == null ? null : new ContingentValuesResult(coreResult);

    /// <summary>
    /// The collection of allowed contingent values from all the contingent value field groups.
    /// </summary>
    /// <since>200.5</since>
    public IReadOnlyList<ContingentValue> ContingentValuesAllGroups => RuntimeLazy.GetNonNull(ref _lazyContingentValuesAllGroups, _thisLock, CoreResult, c => c.ContingentValuesAllGroups.AsReadOnlyListContingentValues());

    /// <summary>
    /// The collection of allowed attributes values indexed by field group name. The collection only includes 1 item if contingent
    /// value constraints are applied to the field, otherwise it is empty. To get all contingent values the index should be each
    /// field group name from the contingent value definition. The result returned has this structure: dictionary to collection
    /// of coded value name and value.
    /// </summary>
    /// <remarks>
    /// Example structure when constraints are applied:
    /// <code>
    /// { FieldGroupName, { { CodedValueName, Code }, ... } }
    /// </code>
    /// </remarks>
    /// <since>200.5</since>
    public IReadOnlyDictionary<string, IReadOnlyList<ContingentValue>> ContingentValuesByFieldGroup => RuntimeLazy.GetNonNull(ref _lazyContingentValuesByFieldGroup, _thisLock, CoreResult, c => c.ContingentValuesByFieldGroup.AsReadOnlyStringContingentValueArrayDictionary());
}
