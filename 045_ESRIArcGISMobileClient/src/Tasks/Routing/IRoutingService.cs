using ESRI.ArcGIS.Mobile.Geometries;
using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
  /// <summary>
  /// RoutingService interface
  /// </summary>
  public interface IRoutingService : IDisposable
  {
    /// <summary>
    /// Returns true when the RoutingService is configured.
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// Calculates the route with the specified stop.
    /// </summary>
    /// <param name="stops">The stops.</param>
    /// <returns>RoutingResult</returns>
    RoutingResult CalculateRoute(StopsCollection stops);

    /// <summary>
    /// Gets the address for the given WGS84 coordinate.
    /// </summary>
    /// <param name="coordinateWgs84">The coordinate WGS84.</param>
    /// <param name="succeeded">if set to <c>true</c> [succeeded].</param>
    /// <returns>Address string</returns>
    string ReverseGeocode(Coordinate coordinateWgs84, ref bool succeeded);
  }

}
