using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// Represents the system's current physical location (GPS) as a data source for <see cref="LocationDisplay"/>.
    /// </summary>
    public sealed class SystemLocationDataSource : LocationDataSource
    {
        private Geolocator _locator;
        private CompassProvider _compassProvider;
        private double _desiredAccuracy;
        private WeakEventListener<SystemLocationDataSource, Geolocator, object, PositionChangedEventArgs> _positionChangedListener;

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemLocationDataSource"/> class.
        /// </summary>
        public SystemLocationDataSource() 
        { }

        /// <summary>
        /// Called when the <see cref="SystemLocationDataSource"/> is being started to retrieve device location.
        /// </summary>
        /// <returns>The Task representing the asynchronous operation.</returns>
        /// <remarks><para>This method is called by <see cref="LocationDataSource.StartAsync"/>
        /// when <see cref="LocationDataSource.Status"/> is <see cref="LocationDataSourceStatus.Stopped"/> and the
        /// <see cref="SystemLocationDataSource"/> is not in the process of starting.</para>
        /// <para>In most cases, you should not have to override this method; the base implementation is sufficient
        /// in most cases. If you want to start a data source, use the public <see cref="LocationDataSource.StartAsync"/>
        /// method instead.</para>
        /// </remarks>
        /// <exception cref="UnauthorizedAccessException">Geolocator is disabled in privacy settings or unavailable</exception>
        /// <exception cref="PlatformNotSupportedException">Geolocator not supported on this operating system</exception>
        protected override async Task OnStartAsync()
        {
            // A non-null _locator means a start already succeeded, so a second call changes
            // nothing.
            if (_locator != null)
                return;

            // Start the compass first as it doesn't require permission from the user
            if (_compassProvider == null)
            {
                // Create may return null. The handler is hooked only when a compass is actually
                // supported.
                _compassProvider = CompassProvider.Create();
                if (_compassProvider != null && _compassProvider.SupportsCompass)
                {
                    _compassProvider.HeadingChanged += CompassProvider_HeadingChanged;
                    _compassProvider.Start();
                }
            }

            // Initial status of the start				
            Geoposition firstPosition = null;
            // The first fix may be a cached one up to an hour old, and the wait gives up after a
            // minute. A timeout or a denied permission surfaces here as an exception.
            try
            {
                // Check Geolocator is available/permitted on this platform
                if (!ApiInformation.IsTypePresent("Windows.Devices.Geolocation.Geolocator"))
                {
                    throw new PlatformNotSupportedException("Geolocator not supported on this operating system");
                }                 

                // Create the Geolocator
                _locator = new Geolocator()
                {
                    DesiredAccuracy = PositionAccuracy.High,
                    ReportInterval = 1000,
                    MovementThreshold = 0
                };

                // Get the initial location
                firstPosition = await _locator.GetGeopositionAsync(TimeSpan.FromHours(1), TimeSpan.FromMinutes(1));
            }
            catch (UnauthorizedAccessException)
            {
                // Reset the _locator, otherwise there will be a false impression the GPS has
                // initialized fine.
                _locator = null;
                // Clearing _locator keeps the guard at the top from treating a failed start as a
                // running one, so the next start tries again. The bare throw keeps the original
                // stack for the caller.
                throw;
            }
            catch (Exception)
            {
                // Any other failure, including the platform check, is reset the same way so a
                // retry starts from scratch.
                _locator = null;
                throw;
            }
            // Register for position changed events
            _positionChangedListener = new WeakEventListener<SystemLocationDataSource, Geolocator, object, PositionChangedEventArgs>(this, _locator)
            {
                OnEventAction = static (instance, sender, e) => instance.Locator_PositionChanged(sender, e),
                OnDetachAction = static (instance, source, weakListener) => source.PositionChanged -= weakListener.OnEvent
            };
            // Events are hooked only after the first fix succeeds, so a failed start leaves no
            // handler attached. The weak listener keeps the Geolocator from holding this source
            // alive, and Detach in OnStopAsync removes the handler through OnDetachAction.
            _locator.PositionChanged += _positionChangedListener.OnEvent;

            // Check if there was an initial location
            if (firstPosition != null)
            {
                // Pass initial location to data source (base) class
                RaiseLocationChanged(firstPosition);
            }
        }

        /// <summary>
        /// Updates heading when compass heading changes
        /// </summary>
        private void CompassProvider_HeadingChanged(object sender, double heading)
        {
            // Update the heading
            UpdateHeading(heading);
        }

        /// <summary>
        /// Listen to location change events
        /// </summary>
        private void Locator_PositionChanged(object sender, PositionChangedEventArgs args)
        {
            RaiseLocationChanged(args.Position);
        }

        /// <summary>
        /// RaiseLocationChanged pushes new location to the LocationDisplay via the SystemLocationDataSource
        /// </summary>
        private void RaiseLocationChanged(Geoposition geoposition, bool isLastKnown = false)
        {
            // A fix with NaN longitude or latitude is dropped silently and raises no update.
            var geopoint = geoposition.Coordinate.Point;

            // Fail on invalid inital coordinates
            if (double.IsNaN(geopoint.Position.Longitude) || double.IsNaN(geopoint.Position.Latitude))
                return;

            // Get the altitude reference system code
            int verticalCSCode = -1;
            // Terrain heights get a vertical code only for satellite fixes. Terrain from other
            // sources, and any other reference, keep -1 and end up with no vertical reference.
            if (geopoint.AltitudeReferenceSystem == AltitudeReferenceSystem.Ellipsoid)
                verticalCSCode = 115700;
            else if (geopoint.AltitudeReferenceSystem == AltitudeReferenceSystem.Geoid)
                verticalCSCode = 105700;
            else if (geopoint.AltitudeReferenceSystem == AltitudeReferenceSystem.Terrain && geoposition.Coordinate.PositionSource == PositionSource.Satellite)
                verticalCSCode = 105700;

            // Create a SpatialReference from the spatial reference id (and vertical cs code, if applicable)
            SpatialReference pointSpatialReference;
            // The vertical code is attached only when there is a real altitude, so a 2D point
            // never carries a height reference.
            if (verticalCSCode > -1 && !double.IsNaN(geopoint.Position.Altitude))
                pointSpatialReference = SpatialReference.Create((int)(uint)geopoint.SpatialReferenceId, verticalCSCode);
            else
                pointSpatialReference = SpatialReference.Create((int)geopoint.SpatialReferenceId);

            var mapPoint = double.IsNaN(geopoint.Position.Altitude) ?
                 new MapPoint(geopoint.Position.Longitude, geopoint.Position.Latitude, pointSpatialReference) :
                 new MapPoint(geopoint.Position.Longitude,
                     geopoint.Position.Latitude,
                     geopoint.Position.Altitude,
                     pointSpatialReference);
            // This timestamp also sets missedUpdate below. A fix taken 90 s ago gives 1.5 minutes
            // and is flagged as missed, which can happen to a cached first fix.
            var timeStamp = geoposition.Coordinate.Timestamp;
            var horzAccuracy = (double)geoposition.Coordinate.Accuracy;
            // Without an altitude accuracy the value is NaN rather than 0.
            var vertAccuracy = geoposition.Coordinate.AltitudeAccuracy ?? double.NaN;
            // A missing or NaN speed is reported as 0, so a stationary device and an unknown speed
            // look the same. Course is treated the same way, so 0 can also mean unknown rather
            // than north.
            var speed = (geoposition.Coordinate.Speed == null
                       || double.IsNaN(geoposition.Coordinate.Speed.Value)) ? 0
                       : geoposition.Coordinate.Speed.Value;
            var course = (geoposition.Coordinate.Heading == null
                          || double.IsNaN(geoposition.Coordinate.Heading.Value)) ? 0
                          : geoposition.Coordinate.Heading.Value;

            // Get duration since position was aquired
            var duration = DateTime.Now - geoposition.Coordinate.Timestamp;

            // Position is considered to be missed if forced by calling function or elapsed time is > 1 minute
            var missedUpdate = isLastKnown || duration.TotalMinutes > 1;

            // Additional properties
            var additionalSourceProperties = new Dictionary<string, object>();
            // Sources outside these four add no PositionSource entry, so readers must handle a
            // missing key.
            if (geoposition.Coordinate.PositionSource == PositionSource.Satellite)
            {
                additionalSourceProperties[LocationSourcePropertyKeys.PositionSource] = "GNSS";
            }
            else if (geoposition.Coordinate.PositionSource == PositionSource.WiFi)
            {
                additionalSourceProperties[LocationSourcePropertyKeys.PositionSource] = "WIFI";
            }
            else if (geoposition.Coordinate.PositionSource == PositionSource.Cellular)
            {
                additionalSourceProperties[LocationSourcePropertyKeys.PositionSource] = "CELL";
            }
            else if (geoposition.Coordinate.PositionSource == PositionSource.IPAddress)
            {
                additionalSourceProperties[LocationSourcePropertyKeys.PositionSource] = "IP";
            }

            // SatelliteData may be absent for non-satellite fixes. Each dilution value is added
            // only when it is present.
            if (geoposition.Coordinate.SatelliteData?.HorizontalDilutionOfPrecision != null)
            {
                additionalSourceProperties["hpop"] = geoposition.Coordinate.SatelliteData.HorizontalDilutionOfPrecision.Value;
            }
            if (geoposition.Coordinate.SatelliteData?.VerticalDilutionOfPrecision != null)
            {
                additionalSourceProperties["vdop"] = geoposition.Coordinate.SatelliteData.VerticalDilutionOfPrecision.Value;
            }
            if (geoposition.Coordinate.SatelliteData?.PositionDilutionOfPrecision != null)
            {
                additionalSourceProperties["pdop"] = geoposition.Coordinate.SatelliteData.PositionDilutionOfPrecision.Value;
            }

            // Update the location
            var location = new Location(timeStamp, mapPoint, horzAccuracy, vertAccuracy, speed, course, missedUpdate, additionalSourceProperties);
            UpdateLocation(location);
        }

        /// <summary>
        /// Called when the <see cref="SystemLocationDataSource"/> is being stopped to halt retrieving device location..
        /// </summary>
        /// <returns>Returns the Task representing the asynchronous operation.</returns>
        /// <remarks><para>This method is called by <see cref="LocationDataSource.StopAsync"/>
        /// when <see cref="LocationDataSource.Status"/> is <see cref="LocationDataSourceStatus.Started"/> and the
        /// <see cref="SystemLocationDataSource"/> is not in the process of stopping.</para>
        /// <para>In most cases, you should not have to override this method; the base implementation is sufficient in
        /// most cases. If you want to stop a data source, use the public <see cref="LocationDataSource.StopAsync"/>
        /// method instead.</para>
        /// </remarks>
        protected override Task OnStopAsync()
        {
            // The listener is detached before the locator reference is dropped. A null _locator
            // lets the next start build a fresh Geolocator.
            if (_locator != null)
            {
                if (_positionChangedListener != null)
                {
                    _positionChangedListener.Detach();
                    _positionChangedListener = null;
                }

                _locator = null;
            }
            if (_compassProvider != null)
            {
                // Removing a handler that was never added does nothing, so this also covers a
                // provider without compass support.
                _compassProvider.Stop();
                _compassProvider.HeadingChanged -= CompassProvider_HeadingChanged;
                // Clearing the field lets the next start create and hook a new provider.
                _compassProvider = null;
            }
            return Task.CompletedTask;
        }
    }
}
