/*
 * Wraps a core distance object so callers can read its value and linear unit. The value is read
 * straight from the core object on every access, while the unit wrapper is built once and kept.
 */
namespace Esri.ArcGISRuntime.Geometry;

public sealed class Distance
{
    private readonly RuntimeCoreNet.GeneratedWrappers.CoreDistance _coreReference;
    /// <summary>
    /// Holds the unit wrapper once Unit has been read, using the unlocked lazy helper.
    /// </summary>
    private volatile LinearUnit? _lazyUnit;

    internal RuntimeCoreNet.GeneratedWrappers.CoreDistance CoreDistance => _coreReference;

    private Distance(RuntimeCoreNet.GeneratedWrappers.CoreDistance coreDistance) => _coreReference = coreDistance;

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreDistance))]
    internal static Distance? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreDistance? coreDistance)
    {
        // A null core object gives null, which keeps the NotNullIfNotNull contract on the return
        // value.
        if (coreDistance == null) return null;

        return new Distance(coreDistance);
    }

    /// <summary>
    /// Gets the unit of the distance
    /// </summary>
    public LinearUnit Unit => Internal.RuntimeLazy.GetNonNullUnlocked(ref _lazyUnit, _coreReference, c => LinearUnit.CreateFromCore(c.Unit));

    /// <summary>
    /// Gets the value of the distance
    /// </summary>
    public double Value => _coreReference.Value;
}
