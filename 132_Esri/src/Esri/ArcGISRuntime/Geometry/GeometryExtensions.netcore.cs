using System.Diagnostics.CodeAnalysis;
using Geometry = Esri.ArcGISRuntime.Geometry.Geometry;

#nullable enable

// Disables obsolete warning about 'Geometry' and 'MapPoint' because external callers must use the class not the interface.
#pragma warning disable CS0618
namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Extension methods for geometry objects.
/// </summary>
public static class GeometryExtensions
{
    /// <summary>
    /// Returns a copy of the current geometry to which a Z value has been assigned.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    /// <param name="z">The z-value to be assigned.</param>
    /// <returns>A copy of the geometry with the assigned Z value.</returns>
    [return: NotNullIfNotNull(nameof(geometry))]
    public static T? WithZ<T>(this T? geometry, double z) where T : Geometry => (T?)GeometryEngine.SetZ(geometry, z);

    /// <summary>
    /// Returns a copy of the current geometry to which a M (vertex) value has been assigned.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    /// <param name="m">The m-value to be assigned.</param>
    /// <returns>A copy of the geometry with the assigned M value.</returns>
    [return: NotNullIfNotNull(nameof(geometry))]
    public static T? WithM<T>(this T? geometry, double m) where T : Geometry => (T?)GeometryEngine.SetM(geometry, m);

    /// <summary>
    /// Returns a copy of the current geometry with both Z and M (vertex) values applied.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    /// <param name="z">The z-value to be assigned.</param>
    /// <param name="m">The m-value to be assigned.</param>
    /// <returns>A copy of the geometry with the assigned Z and M values.</returns>
    [return: NotNullIfNotNull(nameof(geometry))]
    public static T? WithZAndM<T>(this T? geometry, double z, double m) where T : Geometry => (T?)GeometryEngine.SetZAndM(geometry, z, m);
}
