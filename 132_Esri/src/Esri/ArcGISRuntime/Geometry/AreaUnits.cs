namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Static class containing singletons for common <see cref="AreaUnit">AreaUnits</see>.
/// </summary>
public static class AreaUnits
{
    /// <summary>
    /// Gets an <see cref="AreaUnit"/> with units of square meters.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square meters.</value>
    public static AreaUnit SquareMeters => (AreaUnit)Unit.FromWkid(109404);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/> with units of hectares.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of hectares.</value>
    public static AreaUnit Hectares => (AreaUnit)Unit.FromWkid(109401);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/> with units of square feet.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square feet.</value>
    public static AreaUnit SquareFeet => (AreaUnit)Unit.FromWkid(109405);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/> with units of acres.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of acres.</value>
    public static AreaUnit Acres => (AreaUnit)Unit.FromWkid(109402);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square yards.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square yards.</value>
    public static AreaUnit SquareYards => (AreaUnit)Unit.FromWkid(109442);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square miles.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square miles.</value>
    public static AreaUnit SquareMiles => (AreaUnit)Unit.FromWkid(109439);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square millimeters.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square millimeters.</value>
    public static AreaUnit SquareMillimeters => (AreaUnit)Unit.FromWkid(109452);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square centimeters.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square centimeters.</value>
    public static AreaUnit SquareCentimeters => (AreaUnit)Unit.FromWkid(109451);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square decimeters.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square decimeters.</value>
    public static AreaUnit SquareDecimeters => (AreaUnit)Unit.FromWkid(109450);

    /// <summary>
    /// Gets an <see cref="AreaUnit"/>  with units of square kilometers.
    /// </summary>
    /// <value>An <see cref="AreaUnit"/> containing spatial reference units of square kilometers.</value>
    public static AreaUnit SquareKilometers => (AreaUnit)Unit.FromWkid(109414);
}
