/*
 * Exposes the system location watcher as a location provider. StartAsync creates a high-accuracy
 * watcher with a one-metre movement threshold and waits up to ten seconds for it to start. Each
 * reported position is turned into a WGS84 map point inside a LocationInfo event. StopAsync
 * detaches and discards the watcher, so StartAsync can run again afterwards.
 */
using Esri.ArcGISRuntime.Geometry;
using System;
using System.Device.Location;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Location
{
    public sealed class SystemLocationProvider : ILocationProvider
    {
        public Task StartAsync()
        {
            // A second start while running does nothing and returns a completed task with false.
            if (m_locator != null)
                return Task.FromResult(false);

            m_locator = new GeoCoordinateWatcher(GeoPositionAccuracy.High)
            {
                MovementThreshold = 1.0
            };

            // The method is not async, so a failed start throws straight to the caller instead of
            // returning a faulted task. It clears the watcher first so a later start can retry.
            // Passing false permits a permission prompt.
            if (!m_locator.TryStart(false, TimeSpan.FromSeconds(10)))
            {
                m_locator = null;
                throw new UnauthorizedAccessException("Failed to start GPS");
            }

            m_locator.PositionChanged += Locator_PositionChanged;

            // Raises the current fix at once so subscribers need not wait for the first movement.
            GeoPosition<GeoCoordinate> position = m_locator.Position;
            if (position != null)
                RaiseLocationChanged(position.Location);

            return Task.FromResult(true);
        }

        private void Locator_PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> args)
        {
            RaiseLocationChanged(args.Position.Location);
        }

        private void RaiseLocationChanged(GeoCoordinate geoposition)
        {
            if (LocationChanged != null)
            {
                MapPoint mapPt = null;
                // A fix with NaN coordinates still raises the event, with a null Location but its
                // accuracy, course and speed kept.
                if (!(double.IsNaN(geoposition.Longitude) || double.IsNaN(geoposition.Latitude)))
                    mapPt = new MapPoint(geoposition.Longitude, geoposition.Latitude, SpatialReferences.Wgs84);

                LocationChanged(this, new LocationInfo() { 
                    HorizontalAccuracy = geoposition.HorizontalAccuracy, 
                    Course = geoposition.Course, 
                    Speed = geoposition.Speed, 
                    Location = mapPt
                }
              );
            }
        }

        public Task StopAsync()
        {
            // Unsubscribing before stopping keeps a stopped watcher from raising events, and
            // clearing the field allows a fresh start.
            if (m_locator != null)
            {
                m_locator.PositionChanged -= Locator_PositionChanged;
                m_locator.Stop();
                m_locator = null;
            }

            return Task.FromResult(true);
        }

        public event EventHandler<LocationInfo> LocationChanged;

        private GeoCoordinateWatcher m_locator;
    }
}
