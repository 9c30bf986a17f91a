using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;
/// <summary>
/// The abstract shape class represents a shape, which is the abstract geometric description of a map location.
/// </summary>
/// <remarks>
/// <para>
/// The <see cref="Geometry"/> class provides basic methods and properties reused by
/// the specific shape classes. Not only does the <see cref="Geometry"/> class provide its
/// descendants with many basic functions that execute necessary (but relatively
/// uninteresting) tasks, but it also provides some basic functionality relevant
/// to all shapes. Every <see cref="Geometry"/> descendant has a <see cref="SpatialReference"/> that allows
/// it to be projected into another coordinate system or compared with other
/// shapes. Since shapes are defined as MapPoint elements from another geometric
/// description, like latitude and longitude, that approximate models of the
/// earth, shapes apply a spatialReference property with a <see cref="Geometry"/>
/// model of the earth's coordinate systems.
/// </para>
/// </remarks>
public abstract class Geometry
{
    /// <summary>
    /// Fixed at construction; derived shapes pass it through the internal constructor and it can
    /// never be reassigned.
    /// </summary>
    private readonly SpatialReference? _spatialReference;

    internal abstract CoreGeometry CoreGeometry { get; }

    public abstract Envelope Extent { get; }
    public abstract GeometryType GeometryType { get; }
    public abstract bool HasZ { get; }
    public abstract bool HasM { get; }
    public abstract GeometryDimension Dimension { get; }
    public abstract bool IsEmpty { get; }

    /// <summary>
    /// Determines whether a geometry is equal to the current geometry.
    /// </summary>
    /// <param name="other">The geometry to compare with the current geometry.</param>
    /// <returns>true if geometries are equal; otherwise, false.</returns>
    public abstract bool IsEqual([NotNullWhen(true)] Geometry? other);

    /// <summary>
    /// Internal, so only types in this assembly can derive from Geometry.
    /// </summary>
    internal Geometry(SpatialReference? spatialReference) => _spatialReference = spatialReference;

    internal CoreSpatialReference? CoreSpatialReference => _spatialReference?.CoreSpatialReference;

    /// <summary>
    /// Null input gives null; a core type outside the five listed throws NotSupportedException
    /// instead of returning null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreGeom))]
    internal static Geometry? CreateFromCore(CoreGeometry? coreGeom, bool useSpatialReference = false, SpatialReference? spatialReference = null)
    {
        if (coreGeom is not null)
        {
            return coreGeom switch
            {
                CorePoint p => MapPoint.CreateFromCore(p, useSpatialReference, spatialReference),
                CoreEnvelope e => Envelope.CreateFromCore(e, useSpatialReference, spatialReference),
                CorePolyline pl => Polyline.CreateFromCore(pl, useSpatialReference, spatialReference),
                CorePolygon pg => Polygon.CreateFromCore(pg, useSpatialReference, spatialReference),
                CoreMultipoint mp => Multipoint.CreateFromCore(mp, useSpatialReference, spatialReference),
                _ => throw new NotSupportedException("Unsupported geometry type."),
            };
        }
        return null;
    }

    /// <summary>
    /// Three-state result: true or false when the cheap checks already settle equality, null when a
    /// full comparison is still needed. Callers must treat null as "undecided", not as false.
    /// </summary>
    internal bool? IsEqualPreChecks([NotNullWhen(true)] Geometry? other)
    {
        if (other == null) { return false; }
        // Same instance short-circuits to true before comparing type or spatial reference.
        if (this == other) { return true; }
        if (GeometryType != other.GeometryType) { return false; }
        // A spatial reference mismatch decides inequality here, before the core comparison runs.
        if (!GeometryUtils.IsEqualSpatialReference(SpatialReference, other.SpatialReference, false)) { return false; }

        return null;
    }

    internal bool IsEqualCore([NotNullWhen(true)] Geometry? other)
    {
        var preChecksResult = IsEqualPreChecks(other);
        if (preChecksResult.HasValue) { return preChecksResult.Value; }

        // Reached only when the pre-checks returned null, which requires other to be non-null, so
        // the null-forgiving operator holds.
        return CoreGeometry.Equals(other!.CoreGeometry);
    }

    /// <summary>
    /// Indicates whether the geometry might contain curve segments.
    /// </summary>
    /// <remarks>
    /// <para>This method doesn't ensure that the geometry instance really contains curve segments. The real geometry instance may contain no curve segments even if the method returns <see langword="true"/>.</para>
    /// </remarks>
    public virtual bool HasCurves => CoreGeometry.HasCurves;

    /// <summary>
    /// Returns true if the geometry is null or it represents null geometry.
    /// See <see cref="IsEmpty"/> for information on null geometry.
    /// </summary>
    public static bool IsNullOrEmpty([NotNullWhen(true)] Geometry? geometry) => geometry == null || geometry.IsEmpty;

    /// <summary>
    /// Returns the spatial reference of the geometry.
    /// </summary>
    public SpatialReference? SpatialReference => _spatialReference;

    /// <summary>
    /// Returns a JSON string describing the current state of the geometry object.
    /// </summary>
    /// <returns>Returns a JSON string describing the current state of the geometry object.</returns>
    public string ToJson() => CoreGeometry.ToJSON();

    /// <summary>
    /// Returns a geometry object created from a JSON string that defines the geometry.
    /// </summary>
    /// <param name="json">A JSON string used to create the geometry.</param>
    /// <returns>A geometry object created from a JSON string that defines the geometry.</returns>
    /// <remarks>
    /// Returns <see langword="null"/> if the syntax for the JSON string is incorrect.
    /// </remarks>
    public static Geometry? FromJson([StringSyntax("Json")] string json) => CreateFromCore(CoreGeometry.FromJSON(json));

    /// <summary>
    /// Returns a geometry object created from a JSON string that defines the geometry including a spatial reference.
    /// </summary>
    /// <param name="json">A JSON string used to create the geometry.</param>
    /// <param name="spatialReference">The spatial reference used to create the geometry.</param>
    /// <returns>A geometry object created from a JSON string and spatial reference that defines the geometry.</returns>
    /// <remarks>
    /// Returns <see langword="null"/> if the syntax for the JSON string is incorrect.
    /// </remarks>
    public static Geometry? FromJson([StringSyntax("Json")] string json, SpatialReference? spatialReference) => CreateFromCore(CoreGeometry.FromJSON(json, spatialReference?.CoreSpatialReference));

    /// <summary>
    /// Determines whether the two geometries are equal.
    /// </summary>
    /// <param name="geometryB">The geometry to compare for equality.</param>
    /// <param name="tolerance">The value used to modify the accuracy when comparing geometries with other geometries.</param>
    /// <returns>true if the two geometries are equal; otherwise, false.</returns>
    /// <remarks>
    /// <para>The following pre-conditions are checked:</para>
    /// <list type="bullet">
    /// <item>Geometry A should not be empty</item>
    /// <item>Geometry B should not be empty</item>
    /// <item>Geometry A and Geometry B should have same geometry type</item>
    /// <item>Geometry A and Geometry B should have same spatial reference and vertical coordinate system</item>
    /// </list>
    /// <para>If any of the above clauses fail then this method will return false.</para>
    /// </remarks>
    public bool Equals(Geometry? geometryB, double tolerance)
    {
        // Unlike IsEqual, which returns false for null, this overload throws on a null geometry.
        if (geometryB == null)
        {
            throw new ArgumentNullException(nameof(geometryB));
        }
        // Goes straight to the core comparison with the tolerance, skipping IsEqualPreChecks, so
        // there is no reference-equality shortcut here.
        return CoreGeometry.Equals(geometryB.CoreGeometry, tolerance);
    }
}
