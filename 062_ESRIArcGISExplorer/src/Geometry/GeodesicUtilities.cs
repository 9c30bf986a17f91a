namespace ESRI.ArcGISExplorer.Geometry
{
  using System;

  using ESRI.ArcGISExplorer.Internal;

  using esriGeodatabase = global::esriGeoDatabase;

  /// <summary>
  /// Provides methods to perform common geodesic operations.
  /// </summary>
  public static partial class GeodesicUtilities
  {
    /// <summary>
    /// Calculates the approximate area of an envelope based on the coordinate
    /// system and unit of measure provided.
    /// </summary>
    /// <param name="envelope">The envelope for which to calculate the area.</param>
    /// <param name="areaUnit">Unit of measure in which to compute the area.</param>
    /// <returns>
    /// Computed area of the envelope.
    /// </returns>
    /// <exception cref="ArgumentException">
    /// Area calculation not available on the envelope for the specified unit of measure.
    /// </exception>
    public static double Area(Envelope envelope, Unit areaUnit)
    {
        Envelope projEnv = null;
        CoordinateSystem coordSys = null;
        
        ESRI.ArcGISExplorer.Internal.Environment.Init();
        ComHelpers.CheckSTAThread();

        // Only area units are accepted, because the result is converted from square meters.
        if (areaUnit.UnitType != UnitType.Area)
          throw new ArgumentException("Unit must be an area unit", "areaUnit");

        // Projecting into an equal-area system keeps the areas comparable, which is why this
        // projection is used.
        coordSys = CoordinateSystem.ProjectedCoordinateSystems.World.CylindricalEqualAreaWorld;

        // The cast relies on Project returning an Envelope when given an Envelope.
        projEnv = (Envelope)GeometryOperations.Project(envelope, coordSys);

        {
            double result;
            {
              double d = projEnv.Area;
              // Converting from square meters relies on the projected area being in square meters.
              // For example, 1,000,000 square meters becomes 1 square kilometer.
              result = Unit.Convert(d, Unit.Area.SquareMeters, areaUnit);
            }
        return result;
        }
    }

    /// <summary>
    /// Calculates the approximate area of a polygon based on the coordinate
    /// system and unit of measure provided.
    /// </summary>
    /// <param name="polygon">Polygon for which to calculate the area.</param>
    /// <param name="areaUnit">Unit of measure in which to compute the area.</param>
    /// <returns>
    /// Computed area of the polygon.
    /// </returns>
    /// <exception cref="ArgumentException">
    /// Area calculation not available on the polygon for the specified unit of measure.
    /// </exception>
    public static double Area(Polygon polygon, Unit areaUnit)
    {
        CoordinateSystem coordSys = null;
        Polygon projPoly = null;

        ESRI.ArcGISExplorer.Internal.Environment.Init();
        ComHelpers.CheckSTAThread();

        if (areaUnit.UnitType != UnitType.Area)
          throw new ArgumentException("Only area units of measurement are supported", "areaUnit");
        // This uses the same equal-area projection as the envelope overload, so the two areas are
        // comparable.
        coordSys = CoordinateSystem.ProjectedCoordinateSystems.World.CylindricalEqualAreaWorld;

        projPoly = (Polygon)GeometryOperations.Project(polygon, coordSys);

        {
            double result;
            {
                // The area is measured in the projected system, not the polygon's own coordinate
                // system.
                double d = projPoly.Area;
                result = Unit.Convert(d, Unit.Area.SquareMeters, areaUnit);
            }
            return result;
        }
    }
  }
}
