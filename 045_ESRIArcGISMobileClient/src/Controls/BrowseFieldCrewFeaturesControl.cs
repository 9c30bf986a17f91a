using System.Linq;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Instead of only centering on the feature, the map is framed so the feature and the user's own
  /// position are both in view.
  /// </summary>
  public class BrowseFieldCrewFeaturesControl : BrowseFeaturesControl
  {
    /// <summary>
    /// Gets or sets the current user feature.
    /// </summary>
    /// <value>The current user feature.</value>
    public CrewMemberFeature CurrentUserFeature { get; set; }

    /// <summary>
    /// Ensures that the specified Geometry is visible.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    protected override void EnsureVisible(Geometry geometry)
    {
      // Check nulls 
      if (MapControl.Map == null || !MapControl.Map.IsValid)
        return;

      if (geometry == null)
        return;

      // Figure out where's the user
      MobileApplication.Current.Project.ViewFieldCrewTask.GetCurrentUser();
      Coordinate currentUserCoordinate;
      
      ESRI.ArcGIS.Mobile.Gps.GpsConnection gpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;
      // A live GPS fix wins over the stored crew member feature. A NaN latitude or longitude means
      // the connection has no fix yet.
      if (gpsConnection != null && gpsConnection.IsOpen &&
          !double.IsNaN(gpsConnection.Latitude) && !double.IsNaN(gpsConnection.Longitude))
      {
        // GPS gives longitude/latitude, so X is longitude and Y is latitude before conversion to
        // the map's spatial reference.
        currentUserCoordinate = MapControl.Map.SpatialReference.FromGps(new Coordinate(gpsConnection.Longitude, gpsConnection.Latitude));
      }
      else if (CurrentUserFeature != null)
      {
        currentUserCoordinate = (CurrentUserFeature.Geometry as Point).Coordinate;
      }
      else
      {
        // With no known user position, this falls back to the plain centering and zooming logic.
        base.EnsureVisible(geometry);
        return;
      }

      Envelope env = geometry.Extent;

      // Calculate the offset
      double dx = (currentUserCoordinate.X - env.Center.X) * 2.0;
      // Doubling the offset moves a copy of the envelope so the user sits midway between the two.
      // For example, center (10,10) and user (15,10) give dx = 10, a copy centered at (20,10), and
      // a union centered on the user. Resize(1.2) then adds a 20% margin.
      double dy = (currentUserCoordinate.Y - env.Center.Y) * 2.0;

      // Offset the feature envelope
      Envelope newFeatureEnv = new Envelope(env).Offset(dx, dy);

      // Find union of feature env and offset-env
      Envelope unionEnv = env.Union(newFeatureEnv).Resize(1.2);

      // Give it to map
      MapControl.Map.Extent = unionEnv;
    }    
  }
}
