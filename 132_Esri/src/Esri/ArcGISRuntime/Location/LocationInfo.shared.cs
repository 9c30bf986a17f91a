using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Location
{
  /// <summary>
  /// Location information from <see cref="LocationDisplay.LocationProvider"/>.  
  /// </summary>
  /// <seealso cref="LocationDisplay.LocationProvider"/>
  public class LocationInfo
  {
    /// <summary>
    /// Get the <see cref="MapPoint"/> for the curren location
    /// </summary>
    public MapPoint Location
    {
      get;
      set;
    }

    /// <summary>
    /// Get the horizontal accuracy of the current location
    /// </summary>
    public double HorizontalAccuracy
    {
      // LocationDisplay sends NaN accuracy to the core display as 0.
      get;
      set;
    }

    /// <summary>
    /// Get the course from the device
    /// </summary>
    public double Course
    {
      // A NaN course makes LocationDisplay keep drawing the last valid course.
      get;
      set;
    }

    /// <summary>
    /// Speed from the device
    /// </summary>
    public double Speed
    {
      get;
      set;
    }
  }
}
