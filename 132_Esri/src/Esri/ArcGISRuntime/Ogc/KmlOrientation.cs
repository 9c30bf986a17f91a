using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>
/// Represent the orientation of a KML photo overlay.
/// </summary>
public sealed class KmlOrientation : IEquatable<KmlOrientation>
{
    /// <summary>
    /// Equality and hashing both delegate to this native object, so two instances wrapping equal
    /// native orientations compare equal.
    /// </summary>
    internal CoreKMLOrientation CoreKmlOrientation { get; }

    private KmlOrientation(CoreKMLOrientation orientation)
    {
        CoreKmlOrientation = orientation;
    }

    /// <summary>
    /// Null in gives null out; a non-null native orientation is always wrapped in a new instance,
    /// not cached.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("orientation")]
    internal static KmlOrientation? CreateFromCore(CoreKMLOrientation? orientation)
    {
        return orientation is null ? null : new KmlOrientation(orientation);
    }

    /// <summary>
    /// Initialize a KmlOrientation.
    /// </summary>
    /// <param name="heading">The heading of cameras direction.</param>
    /// <param name="tilt">The tilt of cameras direction.</param>
    /// <param name="roll">The roll of cameras direction (rotates the camera about the axis of cameras direction).</param>
    /// <since>200.8</since>
    public KmlOrientation(double heading, double tilt, double roll) :
        this(new CoreKMLOrientation(heading, tilt, roll))
    {
    }

    /// <summary>
    /// Gets the heading of the camera.
    /// </summary>
    /// <since>200.8</since>
    public double Heading => CoreKmlOrientation.Heading;

    /// <summary>
    /// Gets the roll of the camera (rotates the camera about its axis of direction).
    /// </summary>
    /// <since>200.8</since>
    public double Roll => CoreKmlOrientation.Roll;

    /// <summary>
    /// Gets the tilt of the camera.
    /// </summary>
    /// <remarks>
    /// In a KML document, the `tilt` parameter is also known as lat). In the illustration of the `Orientation` class,
    /// note how increasing the tilt above 60º actually moves the camera down toward the ground.
    /// This is because perpendicular tilt is defined to be 0º, with straight down being 90º and straight up
    /// being 180º.
    /// </remarks>
    /// <since>200.8</since>
    public double Tilt => CoreKmlOrientation.Tilt;

    /// <inheritdoc />
    public bool Equals(KmlOrientation? other)
    {
        // A null argument is unequal rather than an error; comparison is done natively, not on the
        // three double properties.
        return other != null && CoreKmlOrientation.IsEqual(other.CoreKmlOrientation);
    }

    /// <inheritdoc />
    public override bool Equals(object? other)
    {
        return Equals(other as KmlOrientation);
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // Hashes the native hash value so it stays consistent with the native IsEqual used by
        // Equals.
        return CoreKmlOrientation.Hash().GetHashCode();
    }
}
