/*
 * Forwards Windows compass readings to CompassProvider as heading updates while started. The
 * constructor probes for Compass.GetDefault first, so where that method is absent the sensor stays
 * null and SupportsCompass reports false. Start and Stop still flip the started flag even without
 * a sensor.
 */
using Windows.Devices.Sensors;
using Windows.Foundation.Metadata;

namespace Esri.ArcGISRuntime.Location
{
    internal sealed class UniversalCompassProvider : CompassProvider
    {
        private Compass _compassSensor;
        /// <summary>
        /// Keeps repeated Start or Stop calls from subscribing or unsubscribing the handler more
        /// than once.
        /// </summary>
        private bool _isStarted;

        public UniversalCompassProvider()
        {
            if (ApiInformation.IsMethodPresent("Windows.Devices.Sensors.Compass", "GetDefault"))
            {
                _compassSensor = Compass.GetDefault();
            }
        }

        public override bool SupportsCompass => _compassSensor != null;

        public override void Start()
        {
            if (!_isStarted)
            {
                if (_compassSensor != null)
                {
                    _compassSensor.ReadingChanged += CompassSensor_ReadingChanged;
                }

                _isStarted = true;
            }
        }

        public override void Stop()
        {
            if (_isStarted)
            {
                if (_compassSensor != null)
                {
                    _compassSensor.ReadingChanged -= CompassSensor_ReadingChanged;
                }

                _isStarted = false;
            }
        }

        private void CompassSensor_ReadingChanged(Compass sender, CompassReadingChangedEventArgs args)
        {
            if (args.Reading != null)
            {
                // True-north heading is preferred; when the sensor supplies none, magnetic-north
                // heading is reported instead.
                OnHeadingChanged(args.Reading.HeadingTrueNorth == null ? args.Reading.HeadingMagneticNorth : args.Reading.HeadingTrueNorth.Value);
            }
        }
    }
}
