using System.Collections.Generic;
using System.Device.Location;

namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Represents a geographical location as its longitude, latitude, and altitude coordinates for the use of Gps.
  /// Includes properties that were not available in <see cref="GeoCoordinate"/>
  /// </summary>
  public class GpsGeoCoordinate : GeoCoordinate
  {
    #region Gps-Specific Properties

    /// <summary>
    /// Gets or sets the fix status.
    /// </summary>
    /// <value>The fix type.</value>
    public FixStatus FixStatus { get; set; }

    /// <summary>
    /// Gets or sets the fix satellite count.
    /// </summary>
    /// <value>The fix satellite count.</value>
    public int FixSatelliteCount { get; set; }

    /// <summary>
    /// Gets or sets the magnetic course.
    /// </summary>
    /// <value>The course magnetic.</value>
    public double CourseMagnetic { get; set; }

    /// <summary>
    /// Gets or sets the height of the geoid.
    /// </summary>
    /// <value>The height of the geoid.</value>
    public double GeoidHeight { get; set; }
      
    /// <summary>
    /// Gets or sets the Position (3D) Dilution of Precision as reported by the sensor.
    /// </summary>
    /// <value>The position dilution of precision.</value>
    public double PositionDilutionOfPrecision { get; set; }

    /// <summary>
    /// Gets or sets the Horizontal Dilution of Precision as reported by the sensor.
    /// </summary>
    /// <value>The horizontal dilution of precision.</value>
    public double HorizontalDilutionOfPrecision { get; set; }

    /// <summary>
    /// Gets or sets the Vertical Dilution of Precision as reported by the sensor.
    /// </summary>
    /// <value>The vertical dilution of precision.</value>
    public double VerticalDilutionOfPrecision { get; set; }

    /// <summary>
    /// Gets or sets the satellite ids used to get current location.
    /// </summary>
    /// <value>The satellites used.</value>
    public IList<int> SatellitesUsedInFix { get; set; }

    /// <summary>
    /// Gets or sets the position change type.
    /// </summary>
    /// <value>The position change type.</value>
    public PositionChangeType PositionChangeType { get; set; }

    #endregion
  }
}
