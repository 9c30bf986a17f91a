using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a contingency that was violated due to a value in the field group.
/// </summary>
/// <since>200.5</since>
public sealed class ContingencyConstraintViolation
{
    /// <summary>
    /// Built once on first read under _thisLock, so repeated reads return the same FieldGroup
    /// instance.
    /// </summary>
    private FieldGroup? _lazyFieldGroup;
    internal CoreContingencyConstraintViolation CoreViolation { get; }
    private readonly object _thisLock = new object();

    private ContingencyConstraintViolation(CoreContingencyConstraintViolation coreViolation)
    {
        CoreViolation = coreViolation;
    }

    /// <summary>
    /// Null in gives null out. Otherwise each call creates a separate wrapper with its own cached
    /// FieldGroup.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreViolation))]
    internal static ContingencyConstraintViolation? CreateFromCore(CoreContingencyConstraintViolation? coreViolation) => coreViolation == null ? null : new ContingencyConstraintViolation(coreViolation);

    /// <summary>
    /// Gets the field group containing field names and the subtype code.
    /// </summary>
    /// <since>200.5</since>
    public FieldGroup FieldGroup => RuntimeLazy.GetNonNull(ref _lazyFieldGroup, _thisLock, CoreViolation, c => FieldGroup.CreateFromCore(c.FieldGroup));

    /// <summary>
    /// Gets the type of contingency constraint violation.
    /// </summary>
    /// <since>200.5</since>
    public ContingencyConstraintViolationType Type => (ContingencyConstraintViolationType)CoreViolation.Type;
}
