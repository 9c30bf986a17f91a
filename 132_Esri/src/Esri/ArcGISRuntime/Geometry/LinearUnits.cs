namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Static class containing singletons for common <see cref="LinearUnit">LinearUnits</see>.
/// </summary>
public static class LinearUnits
{
    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of feet.
    /// </summary>
    public static LinearUnit Feet => (LinearUnit)Unit.FromWkid(9002);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of inches.
    /// </summary>
    public static LinearUnit Inches => (LinearUnit)Unit.FromWkid(109008);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of kilometers.
    /// </summary>
    public static LinearUnit Kilometers => (LinearUnit)Unit.FromWkid(9036);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of meters.
    /// </summary>
    public static LinearUnit Meters => (LinearUnit)Unit.FromWkid(9001);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of miles.
    /// </summary>
    public static LinearUnit Miles => (LinearUnit)Unit.FromWkid(9093);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of millimeters.
    /// </summary>
    public static LinearUnit Millimeters => (LinearUnit)Unit.FromWkid(1025);

    /// <summary>
    /// Gets a <see cref="LinearUnit"/> with units of yards.
    /// </summary>
    public static LinearUnit Yards => (LinearUnit)Unit.FromWkid(9096);
}
