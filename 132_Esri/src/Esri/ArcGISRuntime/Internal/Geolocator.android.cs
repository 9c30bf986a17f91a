/*
 * Wraps the Android LocationManager to provide one-shot position requests and a position-changed
 * event, fed by the GPS and network providers. Attaching the first PositionChanged handler
 * registers this object as listener for each enabled provider, and removing the last handler stops
 * all updates. Provider callbacks go to UpdateCurrentPosition, which converts each Android fix
 * into a Geoposition, caches it and raises the event. GetGeopositionAsync answers from the cache
 * or from a last-known fix when either is fresh enough; otherwise it waits for the event, with an
 * optional timeout. ReportInterval and MovementThreshold are read only when updates are requested,
 * so changing them affects later registrations only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Properties;
using Java.Lang;
using Timer = System.Timers.Timer;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary>
	/// Implements ILocationListener so that this same instance is handed to LocationManager and
	/// receives the provider callbacks below.
	/// </summary>
	internal class Geolocator : Java.Lang.Object, ILocationListener
    {
		public Geolocator()
		{
			if (Android.App.Application.Context == null)
				throw new System.Exception(Resources.GetString(ResourceKeys.Geolocator_NullApplicationContext));

			var locationManager = Android.App.Application.Context.GetSystemService(Android.Content.Context.LocationService) as LocationManager;
			if (locationManager == null)
				throw new NotSupportedException(Resources.GetString(ResourceKeys.Geolocator_LocationServicesUnavailable));

			_locationManager = locationManager;
            // Both backing fields start at 0, so ReportInterval must be set first: setting
            // MovementThreshold to 0 while ReportInterval is still 0 would throw.
            ReportInterval = 1000;
            MovementThreshold = 0;
		}

		public uint? DesiredAccuracyInMeters { get; set; }

		/// <summary>
		/// Passed to Android as the minimum distance in meters between updates. It may be 0 only
		/// while ReportInterval is nonzero, so at least one of the two values limits how often
		/// updates arrive.
		/// </summary>
		public double MovementThreshold
		{
			get { return _movementThreshold; }
			set
			{
				// Note: 0 is valid value, which means "update as often as possible"
				if (value < 0)
					throw new ArgumentOutOfRangeException("MovementThreshold", Resources.GetString(ResourceKeys.Geolocator_GreaterThanEqualToZero));

				if (value == 0 && ReportInterval == 0)
					throw new ArgumentOutOfRangeException("MovementThreshold", Resources.GetString(ResourceKeys.Geolocator_MovementThresholdReportIntervalBothZero));

				_movementThreshold = value;
			}
		}

        /// <summary>
        /// Passed to Android as the minimum time in milliseconds between updates. It is cast to
        /// long, so 1500.7 becomes 1500.
        /// </summary>
        public double ReportInterval
        {
            get { return _reportInterval; }
            set
            {
				// Note: 0 is valid value, which means "update as often as possible"
                if (value < 0)
                    throw new ArgumentOutOfRangeException("ReportInterval", Resources.GetString(ResourceKeys.Geolocator_GreaterThanEqualToZero));
                
                if (value == 0 && MovementThreshold == 0)
					throw new ArgumentOutOfRangeException("ReportInterval", Resources.GetString(ResourceKeys.Geolocator_MovementThresholdReportIntervalBothZero));

				_reportInterval = value; 
            }
        }

		/// <summary>
		/// Checks sources in this order: a still-pending timed request, the cached position if it
		/// is younger than maximumAge, the newest last-known provider fix if nothing is cached and
		/// that fix is fresh, and otherwise the next PositionChanged. A timeout of zero or less
		/// waits with no limit. If no provider is enabled, the task faults.
		/// </summary>
		public Task<Geoposition> GetGeopositionAsync(TimeSpan maximumAge, TimeSpan timeout)
		{
			var tcs = new TaskCompletionSource<Geoposition>();

			// While a timed request is still pending, a new call returns that pending request's
			// task.
			if (_timeoutTimer != null && _timeoutTimer.Enabled)
				return _pendingTimedRequest;

			// Example: with maximumAge at 30 s and a cached fix that is 10 s old, the cached
			// position is returned at once.
			if (_currentPosition != null && DateTimeOffset.UtcNow - _currentPosition.Coordinate.Timestamp < maximumAge)
			{
				tcs.SetResult(_currentPosition);
				return tcs.Task;
			}

			// Obtain GPS/Network locations based on permissions (Note: Network provider requires ACCESS_COARSE_LOCATION|ACCESS_FINE_LOCATION permission)
			var gpsEnabled = _locationManager.IsProviderEnabled(LocationManager.GpsProvider);
			var networkEnabled = _locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
			var gpsLocation = gpsEnabled ? _locationManager.GetLastKnownLocation(LocationManager.GpsProvider) : null;
			var networkLocation = networkEnabled ? _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider) : null;
			// Picks the fix with the larger Time value, counting a missing fix as 0. On a tie, the
			// network fix wins.
			var lastKnown = (gpsLocation?.Time ?? 0) > (networkLocation?.Time ?? 0) ? gpsLocation : networkLocation;

			// UpdateCurrentPosition stores the fix and raises the event with isLastKnown true
			// before _currentPosition is read as the result.
			if (_currentPosition == null && lastKnown != null && DateTimeOffset.UtcNow - GetLocationTimestamp(lastKnown) < maximumAge)
			{
				UpdateCurrentPosition(lastKnown, true);
				tcs.SetResult(_currentPosition);
				return tcs.Task;
			}

			// Attaching the handler below may start provider updates. Because each handler removes
			// itself, updates stop once the last waiting request finishes.
			if (gpsEnabled || networkEnabled)
			{
				// Subscribe to position changed event
				EventHandler<PositionChangedEventArgs> onPositionChanged = null;
				System.Timers.ElapsedEventHandler onTimeout = null;
				Timer timer = null;

				// TrySetException is used so that a task already completed by a position is left
				// as it is.
				onTimeout = (o, e) =>
				{
					PositionChanged -= onPositionChanged;

					// Timeout occurred, fail the request
					tcs.TrySetException(new TimeoutException(Resources.GetString(ResourceKeys.Geolocator_GetPositionTimeout)));
				};

				// Only the first position raised completes the task, because the handler removes
				// itself straight away.
				onPositionChanged = (o, e) =>
				{
					// Stop timeout timer
					timer?.Stop();

					// Unsubscribe
					PositionChanged -= onPositionChanged;

					// Task complete
					tcs.TrySetResult(e.Position);
				};

				// Subscribe to PositionChanged event
				PositionChanged += onPositionChanged;

				// Start timeout timer if timeout has been specified
				if (timeout.Ticks > 0)
				{
					// Each timed call gets its own timer, with its own interval and onTimeout
					// handler.
					timer = new Timer
					{
						AutoReset = false,
						Interval = timeout.TotalMilliseconds
					};
					timer.Elapsed += onTimeout;
					// These record only the latest timed call. The timer is not auto-reset, so
					// Enabled turns false once it elapses or a position stops it; after that, the
					// shared task is no longer handed out.
					_timeoutTimer = timer;
					_pendingTimedRequest = tcs.Task;
					timer.Start();
				}
			}
			else
			{
				tcs.SetException(new NotSupportedException("No location providers available. Check if location services are enabled."));
			}

			return tcs.Task;
		}

		/// <summary>
		/// Custom accessors tie provider updates to the handler count. The first handler registers
		/// every enabled GPS or network provider that is not already monitored. Removing the last
		/// handler removes the listener from all providers and clears the monitored list.
		/// </summary>
		public event EventHandler<PositionChangedEventArgs> PositionChanged
		{
			add
			{
				if (_positionChanged == null)
				{
					if (_locationManager.IsProviderEnabled(LocationManager.GpsProvider) && !_monitoredLocationProviders.Contains(LocationManager.GpsProvider))
					{
						_monitoredLocationProviders.Add(LocationManager.GpsProvider);
						RequestLocationUpdates(LocationManager.GpsProvider);
					}

					if (_locationManager.IsProviderEnabled(LocationManager.NetworkProvider) && !_monitoredLocationProviders.Contains(LocationManager.NetworkProvider))
					{
						_monitoredLocationProviders.Add(LocationManager.NetworkProvider);
						RequestLocationUpdates(LocationManager.NetworkProvider);
					}
				}

				_positionChanged += value;
			}
		    remove
			{
				_positionChanged -= value;

				if (_positionChanged == null)
				{
					_locationManager.RemoveUpdates(this);
					_monitoredLocationProviders.Clear();
				}
			}
		}

		/// <summary>
		/// Converts an Android fix into a Geoposition, stores it as the current position and raises
		/// PositionChanged. isLastKnown marks a cached fix rather than a live one.
		/// </summary>
		private void UpdateCurrentPosition(Android.Locations.Location androidPosition, bool isLastKnown = false)
		{
			if (androidPosition == null)
				return;

			// Check if network position is accurate otherwise ignore
			bool gpsLocationInMotion = _lastLocation != null && androidPosition.Provider == LocationManager.NetworkProvider && _lastLocation.Provider == LocationManager.GpsProvider && androidPosition.Accuracy > _lastLocation.Accuracy * 2;
			// This is updated even for dropped fixes. The next network fix is then compared with a
			// network fix, not a GPS one, and is kept, so only one network fix in a row can be
			// dropped.
			_lastLocation = androidPosition;
			
			if (gpsLocationInMotion)
				return;

			// Create geo position
			var coordinate = new Geocoordinate(
				point: new Geopoint(new BasicGeoposition
				{
					Altitude = androidPosition.HasAltitude ? androidPosition.Altitude : double.NaN,
					Latitude = androidPosition.Latitude,
					Longitude = androidPosition.Longitude
				}),
				accuracy: androidPosition.Accuracy,
				timestamp: GetLocationTimestamp(androidPosition),
				heading: androidPosition.HasBearing ? androidPosition.Bearing : (double?)null,
				speed: androidPosition.HasSpeed ? androidPosition.Speed : (double?)null
			);

			// Maps known extras keys to LocationSourcePropertyKeys and stores every other non-null
			// extra under its own key.
			var additionalProperties = new Dictionary<string, object>();
			var androidPositionExtras = androidPosition.Extras;
			if (androidPositionExtras != null)
			{
				foreach (var key in androidPositionExtras.KeySet())
				{
					var value = ConvertJavaTypes(androidPositionExtras, key);

					// https://developer.android.com/reference/android/location/LocationManager#NETWORK_PROVIDER
					if (key == "satellites")
					{
						additionalProperties[LocationSourcePropertyKeys.SatelliteCount] = value;
						continue;
					}
					else if (key == "networkLocationType")
					{
						// https://developer.android.com/reference/android/provider/Settings.Secure#LOCATION_PROVIDERS_ALLOWED

						if (value is string locationType)
						{
							if (locationType == "wifi")
							{
								additionalProperties[LocationSourcePropertyKeys.PositionSource] = "WIFI";
							}
							else if (locationType == "cell")
							{
								additionalProperties[LocationSourcePropertyKeys.PositionSource] = "CELL";
							}
							else
							{
								// Default to the type reported by Android if we don't have a mapping.
								additionalProperties[LocationSourcePropertyKeys.PositionSource] = locationType;
							}
							
							continue;
						}
					}

					// Primitive arrays become bracketed, comma-joined strings; numbers use the
					// invariant culture. Example: an int[] holding 3 and 7 becomes "[3,7]", and a
					// bool[] becomes "[True,False]".
					if (value != null)
					{
						if (value is bool[] b)
						{
							value = "[" + string.Join(',', b) + "]";
						}
						else if (value is short[] s)
						{
							value = "[" + string.Join(",", s.Select(i => i.ToString(CultureInfo.InvariantCulture))) + "]";
						}
						else if (value is int[] i)
						{
							value = "[" + string.Join(",", i.Select(j => j.ToString(CultureInfo.InvariantCulture))) + "]";
						}
						else if (value is long[] l)
						{
							value = "[" + string.Join(",", l.Select(j => j.ToString(CultureInfo.InvariantCulture))) + "]";
						}
						else if (value is float[] f)
						{
							value = "[" + string.Join(",", f.Select(j => j.ToString(CultureInfo.InvariantCulture))) + "]";
						}
						else if (value is double[] d)
						{
							value = "[" + string.Join(",", d.Select(j => j.ToString(CultureInfo.InvariantCulture))) + "]";
						}

						additionalProperties[key] = value;
					}
				}
			}

			// This runs after the extras loop, so for GPS fixes "GNSS" overrides any source set
			// from networkLocationType.
			if (androidPosition.Provider == LocationManager.GpsProvider)
			{
				// https://developer.android.com/reference/android/location/LocationManager.html#GPS_PROVIDER
				additionalProperties[LocationSourcePropertyKeys.PositionSource] = "GNSS";
			}
			
			// Replacing _currentPosition here is what GetGeopositionAsync later checks against
			// maximumAge.
			_currentPosition = new Geoposition(coordinate, additionalProperties);
			OnPositionChanged(isLastKnown);
		}

		/// <summary>
		/// Reads a bundle entry. Boxed Java strings and primitives are read again through the typed
		/// getter, so a .NET value comes back; anything else is returned as read, and a missing key
		/// gives null.
		/// </summary>
		private static object ConvertJavaTypes(Bundle bundle, string key)
		{
			var value = bundle.Get(key);
			if (value != null)
			{
				// See https://github.com/xamarin/monodroid/blob/master/src/Mono.Android/Android.OS/Bundle.cs#L293
				var type = value.GetType();

				switch (value)
				{
					case Java.Lang.String _:
						value = bundle.GetString(key);
						break;

					case Java.Lang.Boolean _:
						value = bundle.GetBoolean(key);
						break;

					case Java.Lang.Byte _:
						value = bundle.GetByte(key);
						break;

					case Java.Lang.Short _:
						value = bundle.GetShort(key);
						break;

					case Java.Lang.Integer _:
						value = bundle.GetInt(key);
						break;

					case Java.Lang.Long _:
						value = bundle.GetLong(key);
						break;

					case Java.Lang.Float _:
						value = bundle.GetFloat(key);
						break;

					case Java.Lang.Double _:
						value = bundle.GetDouble(key);
						break;
				}

				// type is captured before the first switch. When the entry came back as a plain
				// Java.Lang.Object, its Java class name selects the typed array getter. A null
				// array leaves the object as it was.
				if (type == typeof(Java.Lang.Object))
				{
					switch ((value as Java.Lang.Object)?.Class.TypeName)
					{
						case "boolean[]":
						{
							var a = bundle.GetBooleanArray(key);
							if (a != null)
								value = a;
							break;
						}
						case "short[]":
						{
							var a = bundle.GetShortArray(key);
							if (a != null)
								value = a;
							break;
						}
						case "int[]":
						{
							var a = bundle.GetIntArray(key);
							if (a != null)
								value = a;
							break;
						}
						case "long[]":
						{
							var a = bundle.GetLongArray(key);
							if (a != null)
								value = a;
							break;
						}
						case "float[]":
						{
							var a = bundle.GetFloatArray(key);
							if (a != null)
								value = a;
							break;
						}
						case "double[]":
						{
							var a = bundle.GetDoubleArray(key);
							if (a != null)
								value = a;
							break;
						}
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Raises the event only when a position is cached, passing isLastKnown through.
		/// </summary>
		private void OnPositionChanged(bool isLastKnown = false)
		{
			if (_currentPosition != null)
				_positionChanged?.Invoke(this, new PositionChangedEventArgs(_currentPosition, isLastKnown));
		}
	    
	    /// <summary>
	    /// Registers this listener for one provider with the current interval and distance.
	    /// Callbacks are delivered on the main looper.
	    /// </summary>
	    private void RequestLocationUpdates(string locationProvider)
	    {
		    _locationManager.RequestLocationUpdates(locationProvider, (long)ReportInterval, (float)MovementThreshold, this, Looper.MainLooper);
	    }

        /// <summary>
        /// Removes one provider from the monitored list. When the list becomes empty, RemoveUpdates
        /// detaches this listener from all providers, and the cached position is raised again,
        /// marked as last known.
        /// </summary>
        private void UnsubscribeFromLocationUpdates(string locationProvider)
        {
            if (_monitoredLocationProviders.Contains(locationProvider))
            {
                _monitoredLocationProviders.Remove(locationProvider);

                // If neither network or GPS providers available, unsubscribe
                if (_monitoredLocationProviders.Count == 0)
                {
                    _locationManager.RemoveUpdates(this);

                    // Report the current position as last known since there are no more location providers left
                    if (_currentPosition != null)
                        OnPositionChanged(true);
                }
            }
        }

        private DateTimeOffset GetLocationTimestamp(Android.Locations.Location location)
        {
            // Android Location.Time is in milliseconds since the Unix epoch, so the result has a
            // zero (UTC) offset.
            return DateTimeOffset.FromUnixTimeMilliseconds(location.Time);
        }

        // See: https://developer.android.com/reference/android/location/LocationListener
        public void OnLocationChanged(Android.Locations.Location location)
        {
            UpdateCurrentPosition(location);
        }

        public void OnProviderDisabled(string provider)
        {
            // Only GPS and network providers are tracked; all other providers are ignored.
            if (provider == LocationManager.GpsProvider || provider == LocationManager.NetworkProvider)
                UnsubscribeFromLocationUpdates(provider);
        }

        public void OnProviderEnabled(string provider)
        {
	        // The monitored list prevents a second registration for a provider that is already
	        // subscribed.
	        if (provider == LocationManager.GpsProvider || provider == LocationManager.NetworkProvider)
            {
                // Resubscribe if not already subscribed
                if (!_monitoredLocationProviders.Contains(provider))
                {
                    _monitoredLocationProviders.Add(provider);
                    RequestLocationUpdates(provider);
                }
            }
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
            // An Available status resubscribes as OnProviderEnabled does; any other status
            // unsubscribes as OnProviderDisabled does.
            if (provider == LocationManager.GpsProvider || provider == LocationManager.NetworkProvider)
            {
                if (status == Availability.Available)
                {
                    // Location provider is ready to be used, resubscribe if not already subscribed
                    if (!_monitoredLocationProviders.Contains(provider))
                    {
                        _monitoredLocationProviders.Add(provider);
                        RequestLocationUpdates(provider);
                    }
                }
                else
                {
                    UnsubscribeFromLocationUpdates(provider);
                }
            }
        }

		private LocationManager _locationManager;
		/// <summary>
		/// Providers currently registered through this listener. The event accessors and provider
		/// callbacks keep this list in step with LocationManager.
		/// </summary>
		private List<string> _monitoredLocationProviders = new List<string>();
		/// <summary>
		/// Most recent accepted fix. It is not cleared when updates stop, so it can still be served
		/// later.
		/// </summary>
		private Geoposition _currentPosition;
        private Timer _timeoutTimer;
        private Task<Geoposition> _pendingTimedRequest;
		/// <summary>
		/// Last fix received, including dropped ones, used only for the accuracy comparison.
		/// </summary>
		private Android.Locations.Location _lastLocation;
		private double _movementThreshold;
        private double _reportInterval;
        /// <summary>
        /// Backing delegate for PositionChanged; it is null when no handler is attached.
        /// </summary>
        private EventHandler<PositionChangedEventArgs> _positionChanged;
    }
}
