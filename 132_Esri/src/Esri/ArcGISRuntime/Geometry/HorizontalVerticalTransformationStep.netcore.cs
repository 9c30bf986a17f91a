using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Specifies the spatial reference to be used for the horizontal component of a spatial procedure.
/// Horizontal steps use the same format as <see cref="GeographicTransformation"/> steps.
/// Vertical steps use a spatial reference WKID between 5700 and 5800 inclusive, or .gsb files from the NTv2 projection method.
/// </summary>
public sealed class HorizontalVerticalTransformationStep : IEquatable<HorizontalVerticalTransformationStep>
{
    /// <summary>
    /// Guards the one-time creation of the lazily built filename list when several threads read it
    /// at once.
    /// </summary>
    private readonly object _thisLock = new();

    /// <summary>
    /// Internal SDK method.
    /// </summary>
    /// <param name="step">Underlying step.</param>
    [return: NotNullIfNotNull(nameof(step))]
    internal static HorizontalVerticalTransformationStep? CreateFromCore(CoreHorizontalVerticalTransformationStep? step) =>
        step != null ? new HorizontalVerticalTransformationStep(step) : null;

    /// <summary>
    /// Every public member reads through this native step, so the wrapper holds no state of its own
    /// apart from the cached filename list.
    /// </summary>
    internal CoreHorizontalVerticalTransformationStep CoreHorizontalVerticalTransformationStep { get; }

    /// <summary>
    /// Private so wrappers over existing native steps are only made through CreateFromCore, which
    /// maps null to null.
    /// </summary>
    private HorizontalVerticalTransformationStep(CoreHorizontalVerticalTransformationStep step) =>
        CoreHorizontalVerticalTransformationStep = step;

    /// <summary>
    /// Initializes an instance of HorizontalVerticalTransformationStep with the given <paramref name="wkid"/>.
    /// </summary>
    /// <param name="wkid">Well-known identifier of the spatial reference. Must be a number between 5700 and 5800 inclusive.</param>
    /// <exception cref="ArgumentException"><paramref name="wkid"/> is not a number between 5700 and 5800 inclusive.</exception>
    public HorizontalVerticalTransformationStep(int wkid) : this(new CoreHorizontalVerticalTransformationStep(wkid))
    {
    }

    /// <summary>
    /// Initializes an instance of HorizontalVerticalTransformationStep with the given <paramref name="wktext"/>.
    /// </summary>
    /// <param name="wktext">Well-known text used to define the vertical component of an Esri transformation.</param>
    /// <exception cref="ArgumentNullException"><paramref name="wktext"/> is <see langword="null"/>.</exception>
    /// <exception cref="ArgumentException"><paramref name="wktext"/> is not valid.</exception>
    public HorizontalVerticalTransformationStep(string wktext) : this(new CoreHorizontalVerticalTransformationStep(wktext ?? throw new ArgumentNullException(nameof(wktext))))
    {
    }

    /// <summary>
    /// Well-known identifier of the spatial reference. 5700-5800 for vertical, use WKText otherwise.
    /// </summary>
    public int Wkid => CoreHorizontalVerticalTransformationStep.WKID;

    /// <summary>
    /// Well-known text for the "transformation". Can be a NTv2 file path.
    /// </summary>
    public string? WkText => CoreHorizontalVerticalTransformationStep.WKText;

    /// <summary>
    /// Returns true if any projection engine files are missing. Useful for detecting whether Geographic Transformation packs have been downloaded.
    /// </summary>
    public bool IsMissingProjectionEngineFiles => CoreHorizontalVerticalTransformationStep.IsMissingProjectionEngineFiles;

    /// <summary>
    /// List of projection engine filenames that this step depends on.
    /// </summary>
    public IReadOnlyList<string> ProjectionEngineFilenames => RuntimeLazy.GetNonNull(ref _lazyProjectionEngineFilenames, _thisLock, CoreHorizontalVerticalTransformationStep, c => c.ProjectionEngineFilenames.AsReadOnlyListString());

    /// <summary>
    /// Filled on first read of ProjectionEngineFilenames and then reused, so later native changes
    /// to the list are not seen.
    /// </summary>
    private IReadOnlyList<string>? _lazyProjectionEngineFilenames;

    /// <summary>
    /// Determines whether this transformation is intended to be used as an inverse.
    /// </summary>
    /// <returns><see langword="true"/> if the transformation is intended to be used as an inverse;
    /// otherwise <see langword="false"/>.</returns>
    /// <remarks>Indicates whether or not you are requesting the "inverse" of the definition of the transformation itself.</remarks>
    public bool IsInverse => CoreHorizontalVerticalTransformationStep.IsInverse;

    /// <summary>
    /// Return a copy of the transformation step where the wkid has been reversed from the wkid set in the constructor.
    /// </summary>
    /// <returns>The inverted step.</returns>
    /// <remarks>The transformation names remains unchanged, only the wkid is adjusted.</remarks>
    public HorizontalVerticalTransformationStep GetInverse() => CreateFromCore(CoreHorizontalVerticalTransformationStep.GetInverse());

    /// <summary>
    /// Equals method.
    /// </summary>
    /// <param name="rightHorizontalVerticalTransformationStep">The step to compare with.</param>
    /// <returns><see langword="true"/> if both steps are equal; otherwise <see langword="false"/>.</returns>
    public bool Equals([NotNullWhen(true)] HorizontalVerticalTransformationStep? rightHorizontalVerticalTransformationStep)
    {
        // A null argument is never equal, and returning early also keeps the native comparison
        // from receiving null.
        if (rightHorizontalVerticalTransformationStep == null) { return false; }

        // Equality is decided by the native engine, not by reference, so two wrappers over
        // separate native steps with the same definition compare equal.
        return CoreHorizontalVerticalTransformationStep.IsEqual(rightHorizontalVerticalTransformationStep.CoreHorizontalVerticalTransformationStep);
    }
    /// <summary>
    /// Determines whether the given object is an equal step.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object? other) => Equals(other as HorizontalVerticalTransformationStep);

    /// <summary>
    /// Gets hash code.
    /// </summary>
    public override int GetHashCode() => CoreHorizontalVerticalTransformationStep.GetHash().GetHashCode();
}
