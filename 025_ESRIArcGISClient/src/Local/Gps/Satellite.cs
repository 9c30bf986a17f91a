// ReSharper disable once CheckNamespace
namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Represents a satellite seen by the GPS device.
  /// </summary>
  public class Satellite
  {
    /// <summary>
    /// Gets or sets the ID.
    /// </summary>
    /// <value>The ID.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the elevation.
    /// </summary>
    /// <value>The elevation.</value>
    public int Elevation { get; set; }

    /// <summary>
    /// Gets or sets the azimuth.
    /// </summary>
    /// <value>The azimuth.</value>
    public int Azimuth { get; set; }

    /// <summary>
    /// Gets or sets the strength of the SNR.
    /// </summary>
    /// <value>The strength of the SNR.</value>
    public int SignalStrength { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="Satellite"/> class.
    /// </summary>
    public Satellite()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Satellite"/> class.
    /// </summary>
    /// <param name="other">The other.</param>
    public Satellite(Satellite other)
    {
      // A null source leaves every field at its default of zero, so copying null yields the same
      // values as the parameterless constructor.
      if(other == null) return;
      Id = other.Id;
      Elevation = other.Elevation;
      Azimuth = other.Azimuth;
      SignalStrength = other.SignalStrength;
      SatelliteSystem = other.SatelliteSystem;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Satellite"/> class.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <param name="elevation">The elevation.</param>
    /// <param name="azimuth">The azimuth.</param>
    /// <param name="signalStrength">The signal strength.</param>
    public Satellite(int id, int elevation, int azimuth, int signalStrength)
    {
      Id = id;
      Elevation = elevation;
      Azimuth = azimuth;
      SignalStrength = signalStrength;
    }

    /// <summary>
    /// Clears this instance.
    /// </summary>
    public void Clear()
    {
      // SatelliteSystem is not reset here, so a cleared instance keeps its previous system value.
      Id = 0;
      Elevation = 0;
      Azimuth = 0;
      SignalStrength = 0;
    }

    /// <summary>
    /// Gets or sets the satellite system identifier.
    /// </summary>
    /// <value>The satellite system identifier.</value>
    public SatelliteSystem SatelliteSystem { get; set; }
  }
}
