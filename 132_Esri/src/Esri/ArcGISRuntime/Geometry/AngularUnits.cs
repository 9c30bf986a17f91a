namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Static class containing singletons for common <see cref="AngularUnit">AngularUnits</see>.
/// </summary>
public static class AngularUnits
{
    /// <summary>
    /// Gets an <see cref="AngularUnit"/> with units of radians 
    /// </summary>
    /// <value>An <see cref="AngularUnit"/> containing angularly measured spatial reference units radians.</value>
    public static AngularUnit Radians => (AngularUnit)Unit.FromWkid(9101);

    /// <summary>
    /// Gets an <see cref="AngularUnit"/> with units of degrees 
    /// </summary>
    /// <value>An <see cref="AngularUnit"/> containing angularly measured spatial reference units degrees.</value>
    public static AngularUnit Degrees => (AngularUnit)Unit.FromWkid(9102);

    /// <summary>
    /// Gets an <see cref="AngularUnit"/> with units of minutes 
    /// </summary>
    /// <value>An <see cref="AngularUnit"/> containing angularly measured spatial reference units minutes.</value>
    public static AngularUnit Minutes => (AngularUnit)Unit.FromWkid(9103);

    /// <summary>
    /// Gets an <see cref="AngularUnit"/> with units of seconds 
    /// </summary>
    /// <value>An <see cref="AngularUnit"/> containing angularly measured spatial reference units seconds.</value>
    public static AngularUnit Seconds => (AngularUnit)Unit.FromWkid(9104);

    /// <summary>
    /// Gets an <see cref="AngularUnit"/> with units of grads 
    /// </summary>
    /// <value>An <see cref="AngularUnit"/> containing angularly measured spatial reference units grads.</value>
    public static AngularUnit Grads => (AngularUnit)Unit.FromWkid(9105);
}
