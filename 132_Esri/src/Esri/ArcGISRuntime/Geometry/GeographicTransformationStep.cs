using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;
/// <summary>
/// Represents a datum transformation,
/// composed of a single geographic transformation step as defined by the European Petroleum Survey Group (EPSG).
/// </summary>
/// <remarks>
/// <para>
/// The amount of change in positional shift required to transform a dataset from one geographic
/// coordinate system to another is typically estimated using grid-based models or equations containing
/// parameters (such as position vector shifts).
/// </para>
/// <para>
/// Use the <see cref="GeographicTransformationStep"/> class to apply a geographic transformation step (from
/// one geographic coordinate system to another) to a <see cref="Geometry"/> object.
/// </para>
/// </remarks>
public sealed class GeographicTransformationStep : IEquatable<GeographicTransformationStep>
{
    private readonly CoreGeographicTransformationStep _coreReference;
    /// <summary>
    /// Filled on the first read of ProjectionEngineFilenames and never cleared, because nothing
    /// here changes the core step after construction.
    /// </summary>
    private System.Collections.Generic.IReadOnlyList<string>? _lazyProjectionEngineFilenames;
    internal CoreGeographicTransformationStep CoreGeographicTransformationStep => _coreReference;

    /// <summary>
    /// Null input gives null and non-null input always gives a wrapper; GetInverse relies on this
    /// to return a non-null step.
    /// </summary>
    [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeographicTransformationStep))]
    internal static GeographicTransformationStep? CreateFromCore(CoreGeographicTransformationStep? coreGeographicTransformationStep)
    {
        if (coreGeographicTransformationStep is not null)
        {
            return new GeographicTransformationStep(coreGeographicTransformationStep);
        }
        return null;
    }

    private readonly object _thisLock = new();

    private GeographicTransformationStep(CoreGeographicTransformationStep coreGeographicTransformationStep) => _coreReference = coreGeographicTransformationStep;

    /// <summary>
    /// Initializes a new instance of the <see cref="GeographicTransformationStep"/> class with the specified Well-Known ID (WKID).
    /// </summary>
    /// <param name="wkid">
    /// The Well-Known ID (WKID).
    /// </param>
    /// <remarks>
    /// <para>
    /// To determine whether all requisite filenames exist, use the <see cref="IsMissingProjectionEngineFiles"/> property.
    /// </para>
    /// </remarks>
    public GeographicTransformationStep(int wkid) : this(new CoreGeographicTransformationStep(wkid))

    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GeographicTransformationStep"/> class with the specified well-known text (WKT).
    /// </summary>
    /// <param name="wktext">
    /// Well-known text.
    /// </param>
    /// <remarks>
    /// <para>
    /// Some geographic transformation steps (for example, steps that use grid-based transformations, such as
    /// NTv2 shift files) are invalid without requisite additional files. To determine whether all requisite
    /// filenames exist, use the <see cref="IsMissingProjectionEngineFiles"/> property.
    /// </para>
    /// </remarks>
    public GeographicTransformationStep(string wktext) : this(new CoreGeographicTransformationStep(wktext ?? throw new ArgumentNullException(nameof(wktext))))

    {
    }

    /// <summary>
    /// Gets the transformation steps' Well-Known ID (WKID).
    /// </summary>
    public int Wkid => _coreReference.WKID;

    /// <summary>
    /// Gets the transformation steps' well-known text (WKText) (often referred to as WKT).
    /// </summary>
    public string WkText => _coreReference.WKText;

    /// <summary>
    /// Gets whether the geographic transformation step requires a projection engine library (and associated file or files) and which are not found at a referenced path.
    /// </summary>
    public bool IsMissingProjectionEngineFiles => _coreReference.IsMissingProjectionEngineFiles;

    /// <summary>
    /// Gets a list of the filenames of the projection engine library (and associated file or files), if any, that a geographic transformation requires.
    /// </summary>
    public System.Collections.Generic.IReadOnlyList<string> ProjectionEngineFilenames => RuntimeLazy.GetNonNull<System.Collections.Generic.IReadOnlyList<string>, CoreGeographicTransformationStep>(ref _lazyProjectionEngineFilenames, _thisLock, _coreReference, (c) =>
    {
        // Converted once and cached, so every read returns the same list instance.
        return c.ProjectionEngineFilenames.AsReadOnlyListString();
    });

    /// <summary>
    /// Gets whether geographic transformation direction is inverse.
    /// </summary>
    public bool IsInverse => _coreReference.IsInverse;

    /// <summary>
    /// Returns the geographic transformation step that results from transforming to a target geodetic coordinate system instead of from a target geodetic coordinate system and vice versa.
    /// </summary>
    /// <returns>
    /// The geographic transformation step with its direction flipped.
    /// </returns>
    public GeographicTransformationStep GetInverse() => CreateFromCore(_coreReference.GetInverse());

    /// <summary>
    /// Returns whether two geographic transformation steps are equal.
    /// </summary>
    /// <param name="geographicTransformationStep">
    /// The geographic transformation step to compare to this one.
    /// </param>
    /// <returns>
    /// <see langword="true"/> if the WKID of the transformation matches that of this geographic transformation step, <see langword="false"/> otherwise.
    /// </returns>
    public bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] GeographicTransformationStep? geographicTransformationStep)
    {
        if (geographicTransformationStep is null)
        {
            return false;
        }

        // Equality is decided entirely by the core object's comparison, not by comparing Wkid
        // here.
        return _coreReference.IsEqual(geographicTransformationStep.CoreGeographicTransformationStep);
    }

    /// <summary>
    /// Returns whether an object is equal to the current geographic transformation step.
    /// </summary>
    /// <param name="other">
    /// The object to compare to this geographic transformation step.
    /// </param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="other"/> is a <see cref="GeographicTransformationStep"/> and
    /// the WKID of the transformation matches that of this transformation step, 
    /// <see langword="false"/> otherwise.
    /// </returns>
    public override bool Equals([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? other) => Equals(other as GeographicTransformationStep);

    /// <summary>
    /// Gets a hash code associated with this geographic transformation step.
    /// </summary>
    /// <remarks>
    /// For later .NET target frameworks, this is guaranteed to be stable between sessions and applications, so can be used for equality comparison, sorting orders, and hash key generation. Guaranteed to be the same if <see cref="Equals(GeographicTransformationStep?)"/> is <see langword="true"/>.
    /// </remarks>
    /// <returns>
    /// A hash code generated from the WKID of the transformation.
    /// </returns>
    public override int GetHashCode() => _coreReference.WKID;
}
