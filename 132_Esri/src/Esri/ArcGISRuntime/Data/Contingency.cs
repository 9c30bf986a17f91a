using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// A contingency for a <see cref="ContingencyConstraint"/> that specifies a set of valid attribute values when conditions are met.
/// </summary>
/// <remarks>
/// <para>
/// Contingency for a contingency constraint specifies the valid attribute values for
/// a field. For example, a configuration keyword contingency might specify: field A must have value 32 and field B must have value
/// Y OR Z when the criteria is met. In this scenario, the criteria defines the conditions under which this information is valid.
/// </para>
/// <para>
/// Contingency values are essentially the same as domain code-value pairs.
/// </para>
/// </remarks>
/// <since>200.5</since>
public sealed class Contingency
{
    /// <summary>
    /// Null is a valid subtype result (the contingency applies to all features), so a separate flag
    /// records whether it has been read yet.
    /// </summary>
    private FeatureSubtype? _lazySubtype;
    private bool _lazySubtypeInitialized;
    /// <summary>
    /// Built once on first read and then returned as the same dictionary; keys are field names.
    /// </summary>
    private IReadOnlyDictionary<string, ContingentValue>? _lazyValues;
    internal CoreContingency CoreContingency { get; }
    private readonly object _thisLock = new object();

    private Contingency(CoreContingency coreContingency)
    {
        CoreContingency = coreContingency;
    }

    /// <summary>
    /// Null in gives null out. Otherwise each call makes a new wrapper, so cached values are not
    /// shared between wrappers of the same core contingency.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreContingency))]
    internal static Contingency? CreateFromCore(CoreContingency? coreContingency) => coreContingency == null ? null : new Contingency(coreContingency);

    /// <summary>
    /// Gets the unique identifier for the contingency.
    /// </summary>
    /// <since>200.5</since>
    public int ContingencyId => CoreContingency.ContingencyId;

    /// <summary>
    /// Gets a value indicating whether the contingency is retired.
    /// </summary>
    /// <since>200.5</since>
    public bool IsRetired => CoreContingency.IsRetired;

    /// <summary>
    /// Gets the subtype to which the contingency applies, or <c>null</c> if the contingency applies to all features of the table.
    /// </summary>
    /// <since>200.5</since>
    public FeatureSubtype? Subtype => RuntimeLazy.Get(ref _lazySubtype, ref _lazySubtypeInitialized, _thisLock, CoreContingency, c => FeatureSubtype.CreateFromCore(c.Subtype));

    /// <summary>
    /// Gets the collection of contingent attribute values described by the contingency.
    /// </summary>
    /// <since>200.5</since>
    public IReadOnlyDictionary<string, ContingentValue> Values => RuntimeLazy.GetNonNull(ref _lazyValues, _thisLock, CoreContingency, c => c.Values.AsReadOnlyStringContingentValueDictionary());
}
