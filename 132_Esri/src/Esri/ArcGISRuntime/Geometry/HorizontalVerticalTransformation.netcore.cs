/*
 * Wraps a core horizontal-vertical transformation as a public DatumTransformation, keeping the
 * typed core reference for internal callers and exposing its steps as a read-only list built on
 * first access.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Sets horizontal and vertical spatial references sequentially for point data.
/// </summary>
public sealed class HorizontalVerticalTransformation : DatumTransformation
{
    private readonly CoreHorizontalVerticalTransformation _coreReference;
    /// <summary>
    /// Stays null until Steps is first read; RuntimeLazy.GetNonNull then fills it under _thisLock.
    /// </summary>
    private IReadOnlyList<HorizontalVerticalTransformationStep>? _lazySteps;

    internal CoreHorizontalVerticalTransformation CoreHorizontalVerticalTransformation => _coreReference;

    /// <summary>
    /// The same core object goes to the base constructor and into the typed field.
    /// </summary>
    internal HorizontalVerticalTransformation(CoreHorizontalVerticalTransformation transformation) : base(transformation) =>
        _coreReference = transformation;

    [return: NotNullIfNotNull(nameof(transformation))]
    internal static HorizontalVerticalTransformation? CreateFromCore(CoreHorizontalVerticalTransformation? transformation)
    {
        // A null core gives null, matching the NotNullIfNotNull contract.
        return transformation != null ? new HorizontalVerticalTransformation(transformation) : null;
    }

    /// <summary>
    /// List of transformation steps.
    /// </summary>
    public IReadOnlyList<HorizontalVerticalTransformationStep> Steps => RuntimeLazy.GetNonNull(ref _lazySteps, _thisLock, _coreReference, c => c.Steps.AsReadOnlyListHorizontalVerticalTransformationStep());
}
